// Reads a settings file as one of the library's classes and writes it back to standard output as XML.
// Usage: dotnet run --project example -- <class name> <file> [view ID]
using System;
using System.IO;
using System.Xml.Serialization;
using Dradevio.Consoles.Domains.Extenders.Settings.ExamTagSettingsDESetting;

if (args.Length < 2)
{
    Console.Error.WriteLine("usage: <DisplayValuesSetting|LUTKeyValueSettings|IppDefaultInfoSetting|MonitorLUTSetting> <file> [view ID]");
    return 2;
}

Type type = args[0] switch
{
    nameof(DisplayValuesSetting) => typeof(DisplayValuesSetting),
    nameof(LUTKeyValueSettings) => typeof(LUTKeyValueSettings),
    nameof(IppDefaultInfoSetting) => typeof(IppDefaultInfoSetting),
    nameof(MonitorLUTSetting) => typeof(MonitorLUTSetting),
    _ => null,
};
if (type == null)
{
    Console.Error.WriteLine($"unknown settings class: {args[0]}");
    return 2;
}

object setting;
using (var reader = File.OpenRead(args[1]))
{
    setting = new XmlSerializer(type).Deserialize(reader);
}

if (args.Length > 2)
{
    if (setting is not MonitorLUTSetting monitor)
    {
        Console.Error.WriteLine("a view ID goes with MonitorLUTSetting only");
        return 2;
    }
    int viewID = int.Parse(args[2]);
    LUTSetting lut = monitor.GetLUTSetting(viewID);
    if (lut == null)
    {
        Console.WriteLine($"no LUTSetting has ViewID {viewID}");
        return 1;
    }
    new XmlSerializer(typeof(LUTSetting)).Serialize(Console.Out, lut);
}
else
{
    new XmlSerializer(type).Serialize(Console.Out, setting);
}
Console.WriteLine();
return 0;
