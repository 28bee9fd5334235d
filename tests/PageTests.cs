/*
 * Integration tests that call the running site's pages through one shared Site fixture and check
 * the PlatformData XML each reply carries. The helpers below read variables by name and render a
 * data set's columns and rows as plain strings, so assertions compare simple arrays.
 */
using System.Linq;
using System.Xml.Linq;
using Xunit;

public class PageTests : IClassFixture<Site>
{
    readonly Site site;

    public PageTests(Site site)
    {
        this.site = site;
    }

    /// <summary>
    /// Returns every value of the variables with that name, so a test checks both the value and
    /// that it occurs exactly once. A missing variable gives an empty array.
    /// </summary>
    static string[] Variable(XElement reply, string name) =>
        reply.Elements("Variable").Where(v => (string)v.Attribute("name") == name).Select(v => v.Value).ToArray();

    /// <summary>
    /// Gives null when no data set has that name; SingleOrDefault throws if two do.
    /// </summary>
    static XElement DataSet(XElement reply, string name) =>
        reply.Elements("DataSet").SingleOrDefault(d => (string)d.Attribute("name") == name);

    /// <summary>
    /// Each column becomes "name type size", for example "id INT 256".
    /// </summary>
    static string[] Columns(XElement dataset) =>
        dataset.Elements("Column").Select(c => $"{c.Attribute("name").Value} {c.Attribute("type").Value} {c.Attribute("size").Value}").ToArray();

    static string[][] Rows(XElement dataset) =>
        dataset.Elements("Row").Select(r => r.Elements("Value").Select(v => v.Value).ToArray()).ToArray();

    [Fact]
    public void CsXapiRepliesWithElevenTestRows()
    {
        XElement reply = site.Get("CS_XAPI.aspx");

        Assert.Equal(new[] { "" }, Variable(reply, "ErrorCode"));
        Assert.Equal(new[] { "Success" }, Variable(reply, "ErrorMsg"));
        XElement output = DataSet(reply, "output");
        Assert.Equal(new[] { "col0 STRING 256", "col1 STRING 256" }, Columns(output));
        // Range(0, 11) yields 0 to 10, so the page must send eleven rows, TEST_0 through TEST_10,
        // with the same text in both columns.
        Assert.Equal(Enumerable.Range(0, 11).Select(k => new[] { "TEST_" + k, "TEST_" + k }), Rows(output));
    }

    [Fact]
    public void DefaultEchoesInputAsOutput()
    {
        XElement reply = site.Post("Default.aspx", @"<?xml version=""1.0"" encoding=""utf-8""?>
<PlatformData>
  <Variable name=""user"">tester</Variable>
  <DataSet name=""input"">
    <Column name=""id"" type=""INT"" size=""4""/>
    <Column name=""name"" type=""STRING"" size=""32""/>
    <Row><Value>1</Value><Value>홍길동</Value></Row>
    <Row><Value>2</Value><Value>b</Value></Row>
    <Row><Value>3</Value><Value></Value></Row>
    <Row><Value>4</Value><Value> </Value></Row>
  </DataSet>
</PlatformData>");

        Assert.Equal(new[] { "" }, Variable(reply, "ErrorCode"));
        Assert.Equal(new[] { "Success" }, Variable(reply, "ErrorMsg"));
        XElement output = DataSet(reply, "output");
        // The reply keeps the input's column names and types but must report size 256, not the 4
        // and 32 that were sent.
        Assert.Equal(new[] { "id INT 256", "name STRING 256" }, Columns(output));
        // The empty and single-space values must come back unchanged, which needs whitespace kept
        // wherever the XML is parsed.
        Assert.Equal(new[] { new[] { "1", "홍길동" }, new[] { "2", "b" }, new[] { "3", "" }, new[] { "4", " " } }, Rows(output));
    }

    [Fact]
    public void DefaultWithoutInputRepliesMinus999()
    {
        // The body holds only a data set named "other", so the page finds no "input" set.
        XElement reply = site.Post("Default.aspx",
            @"<PlatformData><DataSet name=""other""><Column name=""a"" type=""STRING"" size=""8""/></DataSet></PlatformData>");

        Assert.Equal(new[] { "-999" }, Variable(reply, "ErrorCode"));
        string[] messages = Variable(reply, "ErrorMsg");
        Assert.Single(messages);
        Assert.NotEqual("Success", messages[0]);
        Assert.NotEqual("", messages[0]);
        Assert.Null(DataSet(reply, "output"));
    }
}
