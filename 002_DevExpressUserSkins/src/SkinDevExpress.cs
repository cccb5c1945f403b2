/*
 * Supplies two skin entries, each a name paired with its lowercase form plus a dot.
 */
namespace DevExpress.UserSkins {
    public class SkinDevExpress
    {
        public SkinDevExpress() {
        }
        public string[] SkinInfo1 {
            // Each read builds a new array, so changes a caller makes to it are not kept.
            get { return new string[] { "KReaStyle", "kreastyle." }; }
        }
        public string[] SkinInfo2 {
            get { return new string[] { "PelviRenStyle", "pelvirenstyle." }; }
        }
    }
}
