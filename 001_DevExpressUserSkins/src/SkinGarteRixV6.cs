/*
 * Exposes three skin entries, each a two-string array of a display name followed by its lowercase
 * dot-terminated form.
 */
namespace DevExpress.UserSkins
{
	public class SkinGarteRixV6 {
		public SkinGarteRixV6() { }
		/// <summary>
		/// Each read builds a new array.
		/// </summary>
		public string[] SkinInfo1 { get { return new string[] { "GarteRix 5", "garterix 5." }; } }
		public string[] SkinInfo2 { get { return new string[] { "GarteRix 5 WXI", "garterix 5 wxi." }; } }
		public string[] SkinInfo3 { get { return new string[] { "PelviRenStyle", "pelvirenstyle." }; } }
	}
}
