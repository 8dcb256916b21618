using System;
using System.Collections.Generic;
using System.Linq;
using CYROMEX.SharePoint.CAML.Client;
using CYROMEX.UtilityFunctions;

namespace RunCamlFile
{
    /// <summary>
    /// Runs a saved CAML file with the given placeholder values: sends its Batch when it has one,
    /// else runs its query, and prints the reply.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: RunCamlFile.exe <file.caml> [Name=Value ...]");
                return 1;
            }

            List<CamlParameter> camlParameters = args.Skip(1).Select(a => new CamlParameter(a.Substring(0, a.IndexOf('=')), a.Substring(a.IndexOf('=') + 1))).ToList();
            Helper helper = new Helper(args[0]);
            System.Xml.XmlNode result = helper.CamlDocument.SelectSingleNode("//Batch") != null
                ? helper.UpdateListItems(camlParameters)
                : helper.GetListItems(camlParameters);
            Console.WriteLine(result.OuterXml);
            return 0;
        }
    }
}
