namespace DPFCore
{
    /// <summary>
    /// Builds file dialog filter strings for the installed image decoders.
    /// </summary>
    public class Config
    {
        static Config()
        {
            // Count is the decoder entries plus the final "All image files" entry, so five
            // decoders give six filter entries.
            image_spec_name_count = System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders().Length+1;
            foreach (System.Drawing.Imaging.ImageCodecInfo c in System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders())
            {
                image_spec += c.FilenameExtension + ";";
                // Each decoder adds a "label|pattern" pair ending in "|", which the final pair
                // completes. The pattern lists the upper-case extensions, then the same in lower
                // case, for file dialogs that match case-sensitively.
                image_spec_name += c.FormatDescription + " files (" + c.FilenameExtension + ")|" + c.FilenameExtension + ";" + c.FilenameExtension.ToLowerInvariant() + "|";
            }
            // The label and the lower-case patterns drop the trailing ";". With no decoders,
            // Substring throws and the class fails to initialize.
            image_spec_name += "All image files (" + image_spec.Substring(0, image_spec.Length - 1) + ")" + "|" + image_spec + image_spec.Substring(0, image_spec.Length - 1).ToLowerInvariant();
        }

        /// <returns>Return "Image files Name(EXTENSIONS...)|EXTENSIONS...;extensions...".</returns>
        public static string GetImageSpecName()
        {
            return image_spec_name;
        }

        /// <returns> Number of image decoders + 1 for All image files.</returns>
        public static int GetImagespecNameCount()
        {
            return image_spec_name_count;
        }

        /// <returns>Return "*.BMP;*.DIB;...;".</returns>
        public static string GetImageSpec()
        {
            return image_spec;
        }

        private static string image_spec_name = "";
        private static int image_spec_name_count = 0;
        private static string image_spec = "";
    }
}
