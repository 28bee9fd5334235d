// Stand-in for the native XAPI server's PlatformData object (ProgID XAPI.PlatformData): the
// variables and data sets of one request or reply, saved and loaded as XML. Members that no page
// calls throw NotSupportedException.
namespace XAPI
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;

    [ProgId("XAPI.PlatformData")]
    public class PlatformData : XAPILib.PlatformData
    {
        readonly List<KeyValuePair<string, object>> variables = new List<KeyValuePair<string, object>>();
        readonly List<XAPILib.DataSet> datasets = new List<XAPILib.DataSet>();

        /// <summary>
        /// Adds the variable, or replaces the value of the one already of that name.
        /// </summary>
        public int AddVariable(string strName, object vValue)
        {
            int index = variables.FindIndex(v => v.Key == strName);
            if (index < 0)
                variables.Add(new KeyValuePair<string, object>(strName, vValue));
            else
                variables[index] = new KeyValuePair<string, object>(strName, vValue);
            return 0;
        }

        public int AddDataset(XAPILib.DataSet AddDataset)
        {
            datasets.Add(AddDataset);
            return 0;
        }

        public XAPILib.DataSet GetDatasetByName(string strName) => datasets.FirstOrDefault(d => d.Name == strName);

        /// <summary>
        /// Writes the variables and data sets, in their order, as the XML that LoadXML reads.
        /// </summary>
        public string SaveXML()
        {
            var root = new XElement("PlatformData",
                variables.Select(v => new XElement("Variable", new XAttribute("name", v.Key), v.Value)),
                datasets.Select(d => new XElement("DataSet", new XAttribute("name", d.Name),
                    Enumerable.Range(0, d.GetColumnCount()).Select(c => new XElement("Column",
                        new XAttribute("name", d.GetColumnName(c)),
                        new XAttribute("type", d.GetColumnDataType(c)),
                        new XAttribute("size", d.GetColumnDataSize(c)))),
                    Enumerable.Range(0, d.GetRowCount()).Select(r => new XElement("Row",
                        Enumerable.Range(0, d.GetColumnCount()).Select(c => new XElement("Value", d.GetValue(r, c))))))));
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" + root;
        }

        /// <summary>
        /// Replaces the variables and data sets with those of the XML that SaveXML writes.
        /// </summary>
        public void LoadXML(string strXML)
        {
            XElement root = XElement.Parse(strXML, LoadOptions.PreserveWhitespace);
            variables.Clear();
            datasets.Clear();
            foreach (XElement v in root.Elements("Variable"))
                AddVariable((string)v.Attribute("name"), v.Value);
            foreach (XElement d in root.Elements("DataSet"))
            {
                var dataset = new DataSet { Name = (string)d.Attribute("name") };
                foreach (XElement c in d.Elements("Column"))
                    dataset.AddColumn((string)c.Attribute("name"), (string)c.Attribute("type"), (int)c.Attribute("size"));
                foreach (XElement r in d.Elements("Row"))
                {
                    int row = dataset.NewRow();
                    int col = 0;
                    foreach (XElement value in r.Elements("Value"))
                        dataset.SetValue(row, col++, value.Value);
                }
                AddDataset(dataset);
            }
        }

        public void OnStartPage(object piUnk) => throw new NotSupportedException();
        public void OnEndPage() => throw new NotSupportedException();
        public void ClearDatasets() => throw new NotSupportedException();
        public void ClearVariables() => throw new NotSupportedException();
        public XAPILib.DataSet GetDataset(int nIndex) => throw new NotSupportedException();
        public int GetDatasetCount() => throw new NotSupportedException();
        public int GetErrorCode() => throw new NotSupportedException();
        public object GetVariable(int nIndex) => throw new NotSupportedException();
        public object GetVariableByName(string strName) => throw new NotSupportedException();
        public int GetVariableCount() => throw new NotSupportedException();
        public string GetVariableName(int nIndex) => throw new NotSupportedException();
        public int InsertDataset(int nIndex, XAPILib.DataSet rsDataset) => throw new NotSupportedException();
        public XAPILib.DataSet RemoveDataset(int nIndex) => throw new NotSupportedException();
        public XAPILib.DataSet RemoveDatasetByName(string strName) => throw new NotSupportedException();
        public int RemoveVariable(int nIndex) => throw new NotSupportedException();
        public int RemoveVariableByName(string strName) => throw new NotSupportedException();
        public int SetDataset(int nIndex, XAPILib.DataSet rsDataset) => throw new NotSupportedException();
        public int SetVariable(int nIndex, object vValue) => throw new NotSupportedException();
        public int SetVariableByName(string strName, object vValue) => throw new NotSupportedException();
        public XAPILib.DataSet AddDatasetByName(string id) => throw new NotSupportedException();
        public string GetLastErrorString() => throw new NotSupportedException();
    }
}
