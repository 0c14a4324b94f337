namespace myGallery.Common
{
    /// <summary>
    /// Base class of the bindable data items (WeekItem), which raise PropertyChanged themselves.
    /// </summary>
    public abstract class BindableBase
    {
    }
}
