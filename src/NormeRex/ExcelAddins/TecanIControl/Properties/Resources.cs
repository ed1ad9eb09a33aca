namespace NormeRex.ExcelAddins.TecanIControl.Properties
{
    /// <summary>
    /// The ribbon's images, embedded from Resources\*.png (blank placeholders).
    /// </summary>
    internal static class Resources
    {
        internal static System.Drawing.Bitmap about => GetBitmap("about");

        internal static System.Drawing.Bitmap help => GetBitmap("help");

        static System.Drawing.Bitmap GetBitmap(string name) =>
            new System.Drawing.Bitmap(typeof(Resources).Assembly.GetManifestResourceStream(name + ".png"));
    }
}
