using System.Configuration;

namespace PELSANIA.RALSAVEL.OMS.Common.BusinessLogic.ApplicationLaunching
{
    /// <summary>
    /// Advanced start options, read from the program's App.config.
    /// </summary>
    public static class ApplicationLauncherVeryAdvancedOption
    {
        #region Publiczne
        /// <summary>
        /// The ShowSkinGallery setting; false when it is absent.
        /// </summary>
        public static bool ShowSkinGallery
        {
            get
            {
                bool showSkinGallery;
                return bool.TryParse(ConfigurationManager.AppSettings["ShowSkinGallery"], out showSkinGallery) && showSkinGallery;
            }
        }
        #endregion
    }
}
