/*
 * Reads small XML documents into each settings class through XmlSerializer and checks the
 * resulting properties. Every test goes through the generic Read helper, so each document's root
 * element must match the one its type expects, and a mismatch throws. The monitor tests share
 * MonitorXml, whose list holds ViewID 1 once and ViewID 2 twice, so lookup by view ID is checked
 * for both a unique and a repeated key. Other tests cover omitted elements, expecting empty
 * strings, empty lists and zeroed nested objects rather than nulls.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Dradevio.Consoles.Domains.Extenders.Settings.ExamTagSettingsDESetting;
using Xunit;

public class SettingsTests
{
    /// <summary>
    /// Builds a serializer for T on each call; malformed XML or a wrong root surfaces as
    /// InvalidOperationException from Deserialize.
    /// </summary>
    private static T Read<T>(string xml)
    {
        return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
    }

    /// <summary>
    /// Verbatim string, so each doubled quote becomes one quote in the XML. The two ViewID 2
    /// entries differ only in MonitorName (Sub, then Later), which lets a lookup show which one it
    /// returned.
    /// </summary>
    private const string MonitorXml = @"<MonitorLUTSetting>
  <MonitorLUTFilePath>C:\LUT\monitor.lut</MonitorLUTFilePath>
  <LUTSettingList>
    <LUTSetting ViewID=""1"">
      <DefaultMonitorSetting><MonitorName>Main</MonitorName><ApplyLUT>Linear</ApplyLUT></DefaultMonitorSetting>
      <MonitorSetting><MachineName>WS01</MachineName><DisplayName>DISPLAY1</DisplayName><ApplyLUT>Sigmoid</ApplyLUT></MonitorSetting>
    </LUTSetting>
    <LUTSetting ViewID=""2""><DefaultMonitorSetting><MonitorName>Sub</MonitorName></DefaultMonitorSetting></LUTSetting>
    <LUTSetting ViewID=""2""><DefaultMonitorSetting><MonitorName>Later</MonitorName></DefaultMonitorSetting></LUTSetting>
  </LUTSettingList>
</MonitorLUTSetting>";

    [Fact]
    public void DisplayValuesDocumentReadsItemsAndRepeatedValues()
    {
        // Value1 repeats inside one DisplayValue, and both occurrences are expected in one list in
        // document order.
        var setting = Read<DisplayValuesSetting>(@"<DisplayValues>
  <DisplayValue><ItemName>Exam</ItemName><Value1>Chest</Value1><Value1>Abdomen</Value1></DisplayValue>
  <DisplayValue><ItemName>Side</ItemName><Value1>Left</Value1></DisplayValue>
</DisplayValues>");

        Assert.Equal(2, setting.DisplayInfoList.Count);
        Assert.Equal("Exam", setting.DisplayInfoList[0].ItemName);
        Assert.Equal(new[] { "Chest", "Abdomen" }, setting.DisplayInfoList[0].Value1);
        Assert.Equal("Side", setting.DisplayInfoList[1].ItemName);
        Assert.Equal(new[] { "Left" }, setting.DisplayInfoList[1].Value1);
    }

    [Fact]
    public void DisplayValuesMissingElementsGiveEmptyValues()
    {
        // An empty DisplayValue is expected to give an empty-string name and an empty Value1 list,
        // not nulls; an empty root gives an empty DisplayInfoList.
        var item = Read<DisplayValuesSetting>("<DisplayValues><DisplayValue/></DisplayValues>").DisplayInfoList[0];
        Assert.Equal("", item.ItemName);
        Assert.Empty(item.Value1);

        Assert.Empty(Read<DisplayValuesSetting>("<DisplayValues/>").DisplayInfoList);
    }

    [Fact]
    public void LUTKeyValueDocumentReadsLutListAndDefault()
    {
        var setting = Read<LUTKeyValueSettings>(@"<LUTKeyValueSettings>
  <LutList>
    <KeyValue><Key>Linear</Key><Value>1.5</Value></KeyValue>
    <KeyValue><Key>Sigmoid</Key><Value>2</Value></KeyValue>
  </LutList>
  <DefaultRotationValue>0.75</DefaultRotationValue>
</LUTKeyValueSettings>");

        Assert.Equal(new[] { "Linear", "Sigmoid" }, setting.LutList.ConvertAll(kv => kv.Key));
        // Values are compared as doubles, so the 2 in the XML must read as 2.0.
        Assert.Equal(new[] { 1.5, 2.0 }, setting.LutList.ConvertAll(kv => kv.Value));
        Assert.Equal(0.75, setting.DefaultRotationValue);
    }

    [Fact]
    public void IppDefaultInfoDocumentReadsBoundariesPresetsAndColours()
    {
        var setting = Read<IppDefaultInfoSetting>(@"<IppDefaultInfo>
  <InnerG><Low>0</Low><High>1</High><Interval>0.25</Interval></InnerG>
  <EMaskSize><Low>3</Low><High>9</High><Interval>2</Interval></EMaskSize>
  <PresetE>
    <Hybrid_ON><DensityHigh><Low>1</Low><High>2</High><Interval>0.5</Interval></DensityHigh></Hybrid_ON>
    <Hybrid_OFF><DensityLow><Low>0.1</Low><High>0.9</High><Interval>0.1</Interval></DensityLow></Hybrid_OFF>
  </PresetE>
  <SelectedLutGraphColor><A>255</A><R>1</R><G>2</G><B>3</B></SelectedLutGraphColor>
  <LutGraphColor><A>128</A><R>10</R><G>20</G><B>30</B></LutGraphColor>
</IppDefaultInfo>");

        // Boundaries are decimals, hence the m suffixes; each triple is Low, High, Interval.
        Assert.Equal(new[] { 0m, 1m, 0.25m }, new[] { setting.InnerG.Low, setting.InnerG.High, setting.InnerG.Interval });
        Assert.Equal(new[] { 3m, 9m, 2m }, new[] { setting.EMaskSize.Low, setting.EMaskSize.High, setting.EMaskSize.Interval });
        Assert.Equal(2m, setting.PresetE.Hybrid_ON.DensityHigh.High);
        Assert.Equal(0.9m, setting.PresetE.Hybrid_OFF.DensityLow.High);
        var selected = setting.SelectedLutGraphColor;
        // Colour channels are ushort, so the expected array is typed to match A, R, G, B in that
        // order.
        Assert.Equal(new ushort[] { 255, 1, 2, 3 }, new[] { selected.A, selected.R, selected.G, selected.B });
        var graph = setting.LutGraphColor;
        Assert.Equal(new ushort[] { 128, 10, 20, 30 }, new[] { graph.A, graph.R, graph.G, graph.B });
    }

    [Fact]
    public void IppDefaultInfoOmittedElementsStayNonNullAndZero()
    {
        // With every child omitted, each nested object down to PresetF.Hybrid_OFF.DensityLow must
        // still exist; any null level would make these chained reads throw NullReferenceException.
        var setting = Read<IppDefaultInfoSetting>("<IppDefaultInfo/>");

        Assert.Equal(0m, setting.InnerS.High);
        Assert.Equal(0m, setting.HSLevel.Interval);
        Assert.Equal(0m, setting.PresetF.Hybrid_OFF.DensityLow.Low);
        Assert.Equal(0, setting.LutGraphColor.R);
    }

    [Fact]
    public void IppDefaultInfoRefusesAnotherRoot()
    {
        // The root here is the class name, not the IppDefaultInfo element the type expects, so
        // Deserialize throws.
        Assert.Throws<InvalidOperationException>(() => Read<IppDefaultInfoSetting>("<IppDefaultInfoSetting/>"));
    }

    [Fact]
    public void MonitorLUTDocumentReadsPathAndEntries()
    {
        var setting = Read<MonitorLUTSetting>(MonitorXml);

        Assert.Equal(@"C:\LUT\monitor.lut", setting.MonitorLUTFilePath);
        // ViewID comes from an attribute, and the repeated 2 is kept rather than merged.
        Assert.Equal(new[] { 1, 2, 2 }, setting.LUTSettingList.ConvertAll(s => s.ViewID));
        var first = setting.LUTSettingList[0];
        Assert.Equal("Main", first.DefaultMonitorSetting.MonitorName);
        Assert.Equal("Linear", first.DefaultMonitorSetting.ApplyLUT);
        Assert.Equal("WS01", first.MonitorSetting.MachineName);
        Assert.Equal("DISPLAY1", first.MonitorSetting.DisplayName);
        Assert.Equal("Sigmoid", first.MonitorSetting.ApplyLUT);
    }

    [Fact]
    public void GetLUTSettingFindsTheViewsEntry()
    {
        var setting = Read<MonitorLUTSetting>(MonitorXml);

        Assert.Equal("Main", setting.GetLUTSetting(1).DefaultMonitorSetting.MonitorName);
    }

    [Fact]
    public void GetLUTSettingTakesTheFirstOfRepeatedIdsAndNullForUnknown()
    {
        var setting = Read<MonitorLUTSetting>(MonitorXml);

        // Sub precedes Later under ViewID 2, so the lookup returns the first match; an ID absent
        // from the list gives null rather than throwing.
        Assert.Equal("Sub", setting.GetLUTSetting(2).DefaultMonitorSetting.MonitorName);
        Assert.Null(setting.GetLUTSetting(7));
    }
}
