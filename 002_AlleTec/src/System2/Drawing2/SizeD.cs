/*
 * Mutable width and height in double precision; the parameterless constructor leaves both at zero.
 */
namespace AlleTec.System2.Drawing2
{
   public class SizeD
   {
      public double Width { get; set; }

      public double Height { get; set; }

      public SizeD() { }

      public SizeD(double width, double height)
      {
         Width = width;
         Height = height;
      }
   }
}
