using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using System.Xml.Linq;

namespace BRARENEX.Web.Common
{
    // The site's texts, read once from App_Data/Texts.xml: <text category="..." key="...">text</text>.
    public static class Localizer
    {
        private static readonly Lazy<Dictionary<string, string>> texts = new Lazy<Dictionary<string, string>>(() =>
            XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "Texts.xml")).Root.Elements("text")
                .ToDictionary(e => (string)e.Attribute("category") + "/" + (string)e.Attribute("key"), e => e.Value));

        // The text of key in category; a key with no text is its own text.
        public static string T(HtmlHelper html, string category, string key)
        {
            string text;
            return texts.Value.TryGetValue(category + "/" + key, out text) ? text : key;
        }
    }
}
