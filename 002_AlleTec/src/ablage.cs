namespace AlleTec
{
      /// <summary>
      /// Zwischenablage
      /// </summary>
      internal class ablage
      {

      }
}
