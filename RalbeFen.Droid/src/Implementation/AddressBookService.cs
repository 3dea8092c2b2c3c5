using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Provider;
using RalbeFen.Core.Model;
using RalbeFen.Core.Services.Permissions;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using Microsoft.Maui.ApplicationModel;
using File = Java.IO.File;
using ICursor = Android.Database.ICursor;
using Uri = Android.Net.Uri;

namespace RalbeFen.Droid.Implementation
{
    public class AddressBookService : IAddressBookService
    {
        private readonly IPermissionsService _permissionsService;

        public AddressBookService(IPermissionsService permissionsService)
        {
            _permissionsService = permissionsService;
        }

        /// <summary>
        /// Finds the contact with the specified mobile phone number.
        /// </summary>
        /// <returns>
        /// (LookupResult) The contact's name if found. <br />
        /// (NULL) If no contact is found.
        /// </returns>
        /// <param name="phoneNumber">Phone number.</param>
        public LookupResult FindContactByNumber(string phoneNumber)
        {
            if (string.IsNullOrEmpty(phoneNumber) ||
                _permissionsService.CheckIfPermissionGranted<Permissions.ContactsRead>().Result == false)
            {
                return null;
            }

            ICursor contactCursor = null;
            try
            {
                using (var contentResolver = Android.App.Application.Context.ContentResolver)
                {
                    var uri = Android.Net.Uri.WithAppendedPath(ContactsContract.PhoneLookup.ContentFilterUri, Android.Net.Uri.Encode(phoneNumber));

                    if (uri != null)
                    {
                        contactCursor = contentResolver?.Query(
                            uri,
                            new string[]
                            {
                                ContactsContract.ContactNameColumns.DisplayName, ContactsContract.PhoneLookup.InterfaceConsts.PhotoThumbnailUri
                            },
                            "number = ?",
                            new []{phoneNumber},
                            null);
                    }
                }

                if (contactCursor == null)
                {
                    Log.Error(null, "contactCursor is null");
                    return null;
                }

                var displayNameColumn = contactCursor.GetColumnIndex(ContactsContract.ContactNameColumns.DisplayName);
                var photoColumn = contactCursor.GetColumnIndex(ContactsContract.PhoneLookup.InterfaceConsts.PhotoThumbnailUri);

                if (!contactCursor.MoveToFirst())
                {
                    contactCursor.Close();
                    return null;
                }
                var displayName = contactCursor.GetString(displayNameColumn);
                var photoUri = contactCursor.GetString(photoColumn);

                Log.Debug(null,contactCursor.GetString(photoColumn));
                contactCursor.Close();

                var splitted = displayName?.Split(" ");
                
                return splitted is {Length: > 1}
                    ? new LookupResult(splitted[0], splitted[1], photoUri)
                    : new LookupResult(displayName, "", photoUri);
            }
            catch (Java.Lang.RuntimeException)
            {
                Log.Debug(null,"Could not map number");
                if (contactCursor != null && !contactCursor.IsClosed)
                    contactCursor.Close();
            }

            return null;
        }
        
        public async Task<AddressBookContact> SelectContact()
        {
            #if !UAT
            var permissionStatus = await _permissionsService.CheckIfPermissionGranted<Permissions.ContactsRead>();

            if (permissionStatus == false)
                return null;
            #endif
            var pickContactActivity = new ContactPickerResultListener();
            var contact = await pickContactActivity.Task;
            return contact;
        }

        private class ContactPickerResultListener
        {
            private static readonly string[] ContactNumberDbProjection =
            {
                ContactsContract.ContactNameColumns.DisplayName,
                ContactsContract.CommonDataKinds.Phone.Number
            };
            
            private const int REQUEST_CODE = 123;

            private readonly TaskCompletionSource<AddressBookContact> _taskCompletionSource = new TaskCompletionSource<AddressBookContact>();

            private Views.BaseView View { get; }

            public Task<AddressBookContact> Task => _taskCompletionSource.Task;

            public ContactPickerResultListener()
            {
                View = MvvmCross.Mvx.IoCProvider.Resolve<MvvmCross.Platforms.Android.IMvxAndroidCurrentTopActivity>().Activity as Views.BaseView;

                if (View == null)
                {
                    _taskCompletionSource.TrySetResult(null);
                    return;
                }

                View.ActivityResult += OnActivityResult;
                var intent = new Intent(Intent.ActionPick, Uri.Parse("content://contacts"));
                intent.SetType("vnd.android.cursor.dir/phone_v2");
                (View as Activity)?.StartActivityForResult(intent, REQUEST_CODE);
            }

            private void OnActivityResult(int requestCode, Result resultCode, Intent data)
            {
                if (requestCode != REQUEST_CODE) return;

                AddressBookContact contact = null;
                if (resultCode != Result.Canceled && data != null)
                {
                    var contactUri = data.Data;

                    View.ActivityResult -= OnActivityResult;

                    if (contactUri != null)
                    {
                        
                        using var contactCursor = (View as Context)?.ContentResolver?.Query(contactUri,ContactNumberDbProjection,null,null,null);
                        if (contactCursor != null && contactCursor.MoveToFirst())
                        {
                            var numberColumnIndex = contactCursor.GetColumnIndex(ContactsContract.CommonDataKinds.Phone.Number);
                            var displayNameColumnIndex = contactCursor.GetColumnIndex(ContactsContract.ContactNameColumns.DisplayName);
                            var phoneNumber = contactCursor.GetString(numberColumnIndex);
                            var displayName = contactCursor.GetString(displayNameColumnIndex);

                            Log.Debug(this, $"Resolved contact as {displayName} -> {phoneNumber}");

                            contact = new AddressBookContact(phoneNumber, displayName);
                        }
                    }
                }

                _taskCompletionSource.TrySetResult(contact);
            }
        }
    }
}
