using System;

namespace CYROMEX.UtilityFunctions
{
    /// <summary>
    /// A value for one placeholder of a CAML document, named bare ("Status") or bracketed
    /// ("[Status]").
    /// </summary>
    public class CamlParameter
    {
        public CamlParameter(string parameterName, string parameterValue)
        {
            this.ParameterName = parameterName;
            this.ParameterValue = parameterValue;
        }

        public string ParameterName { get; set; }

        public string ParameterValue { get; set; }
    }
}
