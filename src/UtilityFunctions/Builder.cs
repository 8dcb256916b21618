using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace CYROMEX.UtilityFunctions
{
    /// <summary>
    /// Finds the placeholders of a CAML document, Value elements whose whole text is a bracketed
    /// name such as [Status], and fills the date ones in that document.
    /// </summary>
    public class Builder
    {
        private XmlDocument _camlDocument = null;

        public Builder(XmlDocument camlDocument)
        {
            this._camlDocument = camlDocument;
        }

        /// <summary>
        /// One parameter per distinct placeholder, in document order, brackets kept, no value.
        /// </summary>
        public List<CamlParameter> GetEmptyParameterStructure()
        {
            List<CamlParameter> camlParameters = new List<CamlParameter>();
            foreach (XmlNode valueNode in this._camlDocument.SelectNodes("//Value"))
            {
                string text = valueNode.InnerText;
                if (text.Length > 2 && text.StartsWith("[") && text.EndsWith("]") && !camlParameters.Exists(p => p.ParameterName == text))
                {
                    camlParameters.Add(new CamlParameter(text, null));
                }
            }

            return camlParameters;
        }

        /// <summary>
        /// Resolves [Today], [Today+N], [Today-N] and [yyyy-MM-ddTHH:mm:ssZ+N] or -N (N days),
        /// writes the date into each Value element holding that placeholder and into the parameter.
        /// </summary>
        public void ReplaceDateTimeParameterValues(ref List<CamlParameter> camlParameters)
        {
            foreach (CamlParameter camlParameter in camlParameters)
            {
                string name = camlParameter.ParameterName.Trim('[', ']');
                DateTime dateTime = DateTime.Today;
                int start = 5;
                if (!name.StartsWith("Today"))
                {
                    start = 20;
                    if (name.Length <= start || !DateTime.TryParseExact(name.Substring(0, start), "yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
                    {
                        continue;
                    }
                }

                int days = 0;
                string offset = name.Substring(start);
                if (offset.Length > 0 && ((offset[0] != '+' && offset[0] != '-') || !int.TryParse(offset, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out days)))
                {
                    continue;
                }

                camlParameter.ParameterValue = CAML.CreateISO8601DateTimeFromSystemDateTime(dateTime.AddDays(days));
                foreach (XmlNode valueNode in this._camlDocument.SelectNodes("//Value"))
                {
                    if (valueNode.InnerText == camlParameter.ParameterName)
                    {
                        valueNode.InnerText = camlParameter.ParameterValue;
                    }
                }
            }
        }
    }
}
