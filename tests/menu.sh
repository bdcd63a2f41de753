set -e
granted=$(dotnet run example/MeterReaderMenu.cs -- MeterReader.MeterReaderRecord)
[ "$granted" = "Meter reader > Meter reader records > /MeterReader/Records/MeterReaderRecord" ]
none=$(dotnet run example/MeterReaderMenu.cs)
[ -z "$none" ]
echo "2 passed, 0 failed"
