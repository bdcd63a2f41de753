/*
 * Declares a module that overrides no configuration hook and names no dependencies.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.MeterReader.Web;

public class WebSharedMeterReaderWebModule : AbpModule;
