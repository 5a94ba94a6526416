// Stand-in for VPaint's VPaintLayer (Valkyrie VPaint, a vertex-painting plug-in): the game's
// Valkyrie/VPaint/VPaintLayer.cs names it only as the result of a layer generation; nothing is painted headless.
namespace Valkyrie.VPaint
{
    public class VPaintLayer
    {
    }
}
