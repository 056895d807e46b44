/*
 * Maps a file extension to one of five fixed GUID strings through GetGUID, returning an empty
 * string for any extension it does not list.
 */
namespace MELNEMEX.ValvaRix.UI
{
    public class ImageType
    {
        public const string BMP = "{B96B3CAB-0728-11D3-9D7B-0000F81EF32E}";
        public const string PNG = "{B96B3CAF-0728-11D3-9D7B-0000F81EF32E}";
        public const string GIF = "{B96B3CB0-0728-11D3-9D7B-0000F81EF32E}";
        public const string JPEG = "{B96B3CAE-0728-11D3-9D7B-0000F81EF32E}";
        public const string TIFF = "{B96B3CB1-0728-11D3-9D7B-0000F81EF32E}";

        public static string GetGUID(string name)
        {
            string guid;
            // Matching is exact and case-sensitive and needs the leading dot, so ".jpg", "JPG" or
            // ".JPEG" all reach the default branch.
            switch (name)
            {
                case ".BMP":
                   guid= ImageType.BMP;
                    break;
                case ".JPG":
                   guid = ImageType.JPEG;
                    break;
                case ".TIF":
                   guid = ImageType.TIFF;
                    break;
                case ".PNG":
                    guid = ImageType.PNG;
                    break;
                case ".GIF":
                    guid = ImageType.GIF;
                    break;
                default:
                    guid = "";
                    break;
            }

            return guid;
        }
    }
}
