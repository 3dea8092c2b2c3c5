namespace RalbeFen.Core.ViewModel.Menu.Settings.ContactDetails.Items
{
	/// <summary>
	/// Header row in the address info list.
	/// </summary>
	public class AddressHeader: IAddressInfoItem
	{
		/// <summary>
		/// Header title
		/// </summary>
		public string Header { get; set; }
	}
}
