// Stand-in for the Glass library's GlassButton: a plain Windows Forms button.
namespace Glass
{
    public class GlassButton : System.Windows.Forms.Button
    {
    }
}
