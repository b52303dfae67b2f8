namespace Elvinix.Localization
{
    /// <summary>
    /// Screen size class the texts are chosen for; every platform passes iPhone4, the size the
    /// texts were written for.
    /// </summary>
    public enum DeviceSizeType
    {
        iPhone4
    }
}
