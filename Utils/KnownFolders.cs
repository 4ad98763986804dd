namespace Billing_Win_App.Utils;

public static class KnownFolders
{
    /// <summary>
    /// The current user's folder of that kind, under the user's home folder (e.g. Downloads). It
    /// is created when missing, so a file can be written there at once.
    /// </summary>
    public static string GetPath(KnownFolder knownFolder)
    {
        string folderName = knownFolder switch
        {
            KnownFolder.SavedGames => "Saved Games",
            KnownFolder.SavedSearches => "Searches",
            _ => knownFolder.ToString()
        };
        string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), folderName);
        Directory.CreateDirectory(path);
        return path;
    }
}
