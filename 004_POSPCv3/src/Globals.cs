/*
 * Static strings giving this library's release marker, version and runtime type.
 */
namespace POS_PC_v3 {
    public class Globals {
        public static string DllReleaseDate = "1396/3/12";
        public static string dllVersion = "010500";
        public static string dllType = ".NET";
    }
}
