namespace ajans_modiriyat.Properties
{
    using System.Drawing;

    /// <summary>
    /// The program's pictures. The art is missing, so each is a blank placeholder of the size that
    /// its picture box shows.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap splash
        {
            get { return new Bitmap(240, 308); }
        }

        internal static Bitmap پایگاه_داده
        {
            get { return new Bitmap(100, 94); }
        }
    }
}
