/*
 * Creates a visible Soldier at the given position with iType 0 and the given subtype.
 */
namespace GalneRo
{
    public class BadSoldier : Soldier
    {
    public BadSoldier(int x,int y,int SubType)
    {
        this.iX = x;
        this.iY = y; 
        this.iType = 0;
        this.iSubType = SubType;
        this.bVisible = true;
    }

    }
}
