// Stand-in for the maker's AlraLio.UI.Scalable.Icon: the image a scalable button draws as its icon.
using System.Drawing;
using System.Drawing.Imaging;

namespace AlraLio.UI.Scalable.Icon
{
    /// <summary>
    /// An icon image drawn into any rectangle, with one colour keyed out as transparent.
    /// </summary>
    public class ScalableIcon
    {
        private readonly Image m_image;

        public ScalableIcon(Image image)
        {
            m_image = image;
        }

        public Image Image
        {
            get { return m_image; }
        }

        public void Draw(Graphics graphics, Rectangle bounds, Color transparentColor)
        {
            if (m_image == null)
            {
                return;
            }
            using (ImageAttributes attributes = new ImageAttributes())
            {
                attributes.SetColorKey(transparentColor, transparentColor);
                graphics.DrawImage(m_image, bounds, 0, 0, m_image.Width, m_image.Height, GraphicsUnit.Pixel, attributes);
            }
        }
    }
}
