/*
 * Empty GXJWin subclass forwarding its handle and model context to the base.
 */
namespace GeneXus.Programs {
  public class rcfe018_a5_wrapper : GeneXus.Windows.GXJWin
  {
    public rcfe018_a5_wrapper( int hnd ,
                               com.genexus.ModelContext jContext ) : base(hnd, jContext)
    {
    }
  }
}
