/*
 * Enumerates eleven standard user folders, such as Desktop, Documents and Downloads, as named
 * values.
 */
using Microsoft.Win32;
using System.Windows;

namespace Insta4Fools_Setup
{
    public enum KnownFolder
    {
        Contacts,
        Desktop,
        Documents,
        Downloads,
        Favorites,
        Links,
        Music,
        Pictures,
        SavedGames,
        SavedSearches,
        Videos,
    }
}
