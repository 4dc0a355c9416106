using System;
using System.Reflection;

namespace PELSANIA.RALSAVEL.OMS.Common.Helpers
{
    public static class AssemblyHelper
    {
        #region Publiczne
        /// <summary>
        /// The program's file version, from its AssemblyFileVersion attribute, e.g. "Wersja pliku: 1.0.0.0".
        /// </summary>
        public static string GetAssemblyFileVersionDescription()
        {
            AssemblyFileVersionAttribute fileVersion = (AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(
                typeof(AssemblyHelper).Assembly, typeof(AssemblyFileVersionAttribute));
            return string.Format("Wersja pliku: {0}", fileVersion.Version);
        }
        #endregion
    }
}
