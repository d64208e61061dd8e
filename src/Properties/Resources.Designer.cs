namespace DIN2.Properties
{
    /// <summary> Изображения программы. </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("DIN2.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap OpenFile
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("OpenFile", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Save2
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Save2", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap application_exit
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("application_exit", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Read_Device
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Read_Device", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Copy
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Copy", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Edit
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Edit", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap GB_flag
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("GB_flag", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap GB_flag24
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("GB_flag24", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap russia
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("russia", resourceCulture))); }
        }
    }
}
