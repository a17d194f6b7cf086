/*
 * Shared state for soldiers: position, visibility, and the type and subtype codes that subclasses
 * set.
 */
namespace GalneRo
{
    public abstract class Soldier
    {
        public bool bVisible;
        public int iX;
        public int iY;
        public int iType;
        public int iSubType;

        protected Soldier()
        { 
        
        }

       
    


    }
}
