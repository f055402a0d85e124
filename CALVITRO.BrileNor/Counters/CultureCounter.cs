/*
 * Builds counter definitions from XML elements. CultureCounter.Load reads a culture element's
 * attributes and turns every child element into a CultureCounterData, and both loaders read
 * attributes through Root.GetAttribute, which gives null for an absent attribute.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace CALVITRO.BrileNor.Counters
{
    class CultureCounterData
    {
        public string Category { get; private set; }
        public string Counter { get; private set; }
        public string Instance { get; private set; }
        public bool isMaxGood { get; private set; }
        public int? okValue { get; private set; }

        public static CultureCounterData Load(XElement item)
        {
            CultureCounterData ret = new CultureCounterData();
            ret.Category = Root.GetAttribute(item, "category");
            ret.Counter = Root.GetAttribute(item, "counter");
            ret.Instance = Root.GetAttribute(item, "instance");
            string attributeValue = Root.GetAttribute(item, "isMaxGood");
            // Only the exact, case-sensitive strings "true"/"1" or "false"/"0" are matched;
            // "True", "yes" or a missing attribute leave isMaxGood at its default of false.
            switch(attributeValue){
                case "true":
                case "1":
                    ret.isMaxGood = true;
                    break;
                case "false":
                case "0":
                    ret.isMaxGood = false;
                    break;
            }
            attributeValue = Root.GetAttribute(item, "okValue");
            int val;
            // A missing attribute gives null, and so does a value that does not parse, because
            // okValue keeps its default: "42" gives 42 and "abc" gives null.
            if (attributeValue == null) ret.okValue = null;
            else if (int.TryParse(attributeValue, out val)) ret.okValue = val;
            return ret;
        }
    }
    class CultureCounter
    {
        public string Language { get; private set; }
        public string Name { get; private set; }
        public string Info { get; private set; }
        public List<CultureCounterData> Counters { get; private set; }

        internal static CultureCounter Load(XElement item)
        {
            CultureCounter ret = new CultureCounter();
            ret.Language = Root.GetAttribute(item, "cultureTag");
            ret.Name = Root.GetAttribute(item, "name");
            ret.Info = Root.GetAttribute(item, "info");
            ret.Counters = new List<CultureCounterData>();
            // Every child element becomes an entry, in document order, whatever its element name.
            foreach (XElement el in item.Elements())
            {
                ret.Counters.Add(CultureCounterData.Load(el));
            }
            return ret;
        }
    }
    public static class Root
    {
        internal static string GetAttribute(XElement item, string name)
        {
            // XName.Get with only a local name matches only an attribute that has no namespace.
            XAttribute res = item.Attribute(XName.Get(name));
            if (res == null) return null;
            else return res.Value;
        }

    }
}
