/*
 * Creates a visible Soldier at the given position with iType 1 and the given subtype.
 */
namespace GalneRo
{
    public class GoodSoldier : Soldier
    {

    public GoodSoldier(int x,int y,int SubType)
    {
        this.iX = x;
        this.iY = y; 
        this.iType = 1;
        this.iSubType = SubType;
        this.bVisible = true;
    }
    }
}
