using System;
using ZenveNo.Installation.Configuration;

namespace ZenveNo.Professional.Configuration
{
    public class ConfigParserPro : ConfigParser
    {
        /// <summary>
        /// Each argument /NAME=value sets //Config/NAME; any other argument is a misconfigured
        /// start and throws.
        /// </summary>
        public override void ReadArguments(string[] args)
        {
            foreach (string arg in args)
            {
                int separator = arg.IndexOf('=');
                if (!arg.StartsWith("/") || separator < 2)
                    throw new ArgumentException("Unknown argument: " + arg);

                SetStringValue("//Config/" + arg.Substring(1, separator - 1), arg.Substring(separator + 1));
            }
        }
    }
}
