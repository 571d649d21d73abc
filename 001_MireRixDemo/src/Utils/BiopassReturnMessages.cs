/*
 * Maps one fixed English error text to its localized message from AppStrings; looking up any other
 * key finds nothing.
 */
using System.Collections.Generic;
using MireRix.Demo.Resources;

namespace MireRix.Demo.Utils
{
    public static class BiopassReturnMessages
    {
        public static Dictionary<string, string> Errors = new Dictionary<string, string>
        {
            { "Subject template not extract.",  AppStrings.BiopassErrorsSubjectTemplateNotExtract }
        };
    }
}
