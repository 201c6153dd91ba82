/*
 * Each read of SkinInfo1 builds a new array holding a name, then its lowercase form ending in a
 * period.
 */
namespace DevExpress.UserSkins {
    public class SkinProject2 {
  	 	public System.String[] SkinInfo1 {
            get { return new System.String[] { "MySkin_Caramel2", "myskin_caramel2." }; }
      	}
    }
}
