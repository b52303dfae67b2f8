namespace Elvinix.Access.Droid.Helpers
{
    /// <summary>
    /// Where FileStorageHelper keeps a file: the app's internal files folder or external storage.
    /// </summary>
    public enum Storage
    {
        Internal,
        External
    }
}
