// Stand-in for the maker's AlraLio.UI.Scalable.IScalable: a screen element that can be scaled from its original layout.
namespace AlraLio.UI.Scalable
{
    /// <summary>
    /// A screen element that remembers its designed location and can be scaled to the screen.
    /// </summary>
    public interface IScalable
    {
        void SaveCurrentLocationAsOriginal();
        void Scale();
    }
}
