/*
 * Supplies two fixed strings through a read-only property; the constructor does nothing.
 */
namespace DevExpress.UserSkins {
    public class SkinProject3 {
        public SkinProject3() {
        }

        public string[] SkinInfo1 {
            get {
                // Each read builds a new array, so changes by one caller never reach another.
                return new[] {
                    "MySkin_Caramel2",
                    "myskin_caramel2."
                };
            }
        }
    }
}
