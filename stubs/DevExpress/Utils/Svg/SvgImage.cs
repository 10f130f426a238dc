// Stand-in for DevExpress (DevExpress.Utils.Svg): a vector image; the stand-in draws none.
namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
    }
}
