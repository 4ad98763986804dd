/*
 * Lists six user folder kinds, from Contacts to SavedSearches, as values.
 */
namespace Billing_Win_App.Utils;

public enum KnownFolder
{
    Contacts,
    Downloads,
    Favorites,
    Links,
    SavedGames,
    SavedSearches
}
