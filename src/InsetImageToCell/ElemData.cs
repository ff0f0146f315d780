/*
 * A mutable float rectangle (left, top, width, height) that the fitting code passes between steps.
 * Both cells and the computed image placements use it.
 */
namespace InsetImageToCell
{
    public class ElemData
    {
        private float _leftPos;
        private float _topPos;
        private float _height;
        private float _width;

        /// <summary>
        /// Arguments come in the order left, top, width, height. Height comes last, even though its
        /// field is set before width.
        /// </summary>
        public ElemData(float leftPos, float topPos, float width, float height)
        {
            _leftPos = leftPos;
            _topPos = topPos;
            _height = height;
            _width = width;
        }
        
        public float LeftPos
        {
            get
            {
                return _leftPos;
            }
            set
            {
                _leftPos = value;
            }
        }

        public float TopPos
        {
            get
            {
                return _topPos;
            }
            set
            {
                _topPos = value;
            }
        }

        public float Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }

        public float Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }
    }
}
