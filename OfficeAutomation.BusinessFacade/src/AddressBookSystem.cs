/*
 * Exposes two address book lookups. Each one checks that the passed AddressBookData is not null,
 * creates a new AddressBooks object and returns whatever its matching load method gives back. No
 * state is kept between calls, since every call builds its own AddressBooks.
 */
using EnterpriseResoursePlanning.OfficeAutomation.SystemFramework;
using EnterpriseResoursePlanning.OfficeAutomation.DataAccess;
using EnterpriseResoursePlanning.OfficeAutomation.BusinessRules;
using EnterpriseResoursePlanning.OfficeAutomation.Common.Data;
using EnterpriseResoursePlanning.OfficeAutomation.Common;


namespace EnterpriseResoursePlanning.OfficeAutomation.BusinessFacade
{
    public class AddressBookSystem
    {

        /// <summary>
        /// The passed data object is the input to LoadAddressBook, and the loaded result comes back
        /// as the return value.
        /// </summary>
        public AddressBookData GetAddressBook(AddressBookData addressBookdata)
        {
            ApplicationAssert.CheckCondition(addressBookdata != null, "addressBook is required", ApplicationAssert.LineNumber);

            AddressBookData returnValue;
            AddressBooks addressBooks = new AddressBooks();
            returnValue = addressBooks.LoadAddressBook(addressBookdata);
            return returnValue;
        }

        /// <summary>
        /// Works like GetAddressBook but calls LoadAddressBookByID, so the lookup uses whatever
        /// that method reads from the passed object.
        /// </summary>
        public AddressBookData GetAddressBookByID(AddressBookData addressBookdata)
        {
            ApplicationAssert.CheckCondition(addressBookdata != null, "addressBook is required", ApplicationAssert.LineNumber);

            AddressBookData returnValue;
            AddressBooks addressBooks = new AddressBooks();
            returnValue = addressBooks.LoadAddressBookByID(addressBookdata);
            return returnValue;
        }
    }
}
