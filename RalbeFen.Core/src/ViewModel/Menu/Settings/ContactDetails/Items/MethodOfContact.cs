using RalbeFen.Core.Resources;

namespace RalbeFen.Core.ViewModel.Menu.Settings.ContactDetails.Items
{
	/// <summary>
	/// Address info row showing the preferred contact channel; the title is fixed wording, only
	/// Text varies.
	/// </summary>
	public class MethodOfContact : IAddressInfoItem
	{
		/// <summary>
		/// Selected prefered method of contact
		/// </summary>
		public string Title => Wording.PAGE_SETTINGS_ADDRESSES_METHOD_OF_CONTACT;

		/// <summary>
		/// Selected prefered method of contact (e.g. via website, by phone, personally in the boutique, in the office in person)
		/// </summary>
		public string Text { get; set; }
	}
}
