/*
 * An empty class with no members, so only its type is usable.
 */
namespace Zalvotia.Ics.MeterReader.Localization;

public class MeterReaderResource;
