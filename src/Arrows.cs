/*
 * Holds an arrow's screen position and visibility flag; the constructor sets only the position.
 */
using System.Windows.Forms;


namespace GalneRo
{
    public class Arrows
    {
        public bool bVisible;
        public int iX;
        public int iY;

        public Arrows(int x, int y)
        {
            this.iX = x;
            this.iY = y;
        }

    }
}
