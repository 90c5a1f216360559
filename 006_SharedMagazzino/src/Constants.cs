/*
 * Shared sign constants, an image folder path and a mutable static Access value starting at zero.
 */
namespace SharedMagazzino
{
    public class Constants
    {
        // Access
        public static int Access = 0;
        
        // Sign
        public const int C_SIGNPOSITIVE = 1;
        public const int C_SIGNNEGATIVE = -1;

        // Others
        public const string C_BASEPATHIMAGES = @"Images\";
    }
}
