namespace UINHelper2
{
    using System.Drawing;
    using UINHelper2.Properties;

    /// <summary>
    /// The images of the main window and the tray menu.
    /// </summary>
    public class UINImage
    {
        public static Image imageAbout = Resources.aboutImage;
        public static Image imageMessage = Resources.Message;
        public static Image imageConfig = Resources.config;
        public static Image imageApp = Resources.AppImage;
        public static Icon iconApp = Resources.App;
    }
}
