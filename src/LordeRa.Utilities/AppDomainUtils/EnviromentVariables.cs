/*
 * Copies the process environment variables into a Dictionary<string, string>, casting each key and
 * value to string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LordeRa.Utilities.AppDomainUtils
{
    public class EnviromentVariables
    {
        public static Dictionary<string, string> GetEnvironmentVariables()
        {
            return Environment
              .GetEnvironmentVariables()
              .Cast<System.Collections.DictionaryEntry>()
              .ToDictionary(kvp => (string)kvp.Key, kvp => (string)kvp.Value);
        }
    }
}
