/*
 * An immutable float width-and-height pair that the fitting code uses to scale image sizes and
 * test whether they fit inside slots.
 */
namespace InsetImageToCell
{
    public class Size
    {
        private float _height;
        private float _width;

        /// <summary>
        /// Arguments come in the order width, then height.
        /// </summary>
        public Size(float width, float height)
        {
            _height = height;
            _width = width;
        }

        public float Height { get { return _height; } }
        public float Width { get { return _width; } }


        /// <summary>
        /// Returns a new scaled instance and leaves this one unchanged. For example, 80x20 scaled
        /// by 1.25 gives 100x25.
        /// </summary>
        public Size GetMultipleSize(float mag)
        {
            return new Size(_width * mag, _height * mag);
        }

        /// <summary>
        /// True when this size fits inside elem, edges included. The comparison is exact, with no
        /// tolerance.
        /// </summary>
        public bool IsIncluded(Size elem)
        {
            if (elem.Width >= Width && elem.Height >= Height)
            {
                return true;
            }

            return false;
        }
    }
}
