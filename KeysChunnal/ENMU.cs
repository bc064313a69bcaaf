/*
 * Holds the three raw encoded strings as static properties that `CodeBasic` reads. The values stay
 * in static fields until they are replaced, and a value must be assigned before the matching
 * `CodeBasic` getter is read.
 */
namespace KeysChunnal
{
    class K_ENMU
    {
    
    }
    public class Kenum
    {
        /// <summary>
        /// Until assigned these fields are null, and `CodeBasic` then leaves its lists unchanged.
        /// </summary>
        private static string _K1;
        private static string _K2;
        private static string _K3;

        public static string K1
        {
            get
            {
                return Kenum._K1;
            }
            set
            {
                Kenum._K1 =value;
            }
        }


        public static string K2
        {
            get
            {
                return Kenum._K2;
            }
            set
            {
                Kenum._K2 = value;
            }
        }

        public static string K3
        {
            get 
            {
                return Kenum._K3;
            }

            set
            {
                Kenum._K3 = value;
            }
        }

    }
}
