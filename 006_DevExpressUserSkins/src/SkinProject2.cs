namespace DevExpress.UserSkins
{
    public class SkinProject2
    {
        public SkinProject2()
        {
        }

        public string[] SkinInfo1
        {
            // Builds a new two-element array on each read, so callers never share one instance.
            get { return new string[] { "MySkin_Lilian1", "myskin_lilian1." }; }
        }
    }
}
