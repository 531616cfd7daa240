namespace GeneXus.Programs {
	using GeneXus.XML;
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.Application;
	using GeneXus.Metadata;
	using GeneXus.Data.NTier;
	using GeneXus.Programs;
	/// <summary>
	/// Main passes this class to Application.init and registers it as the main program.
	/// </summary>
	public class apupd108_wrapper : GeneXus.Windows.GXJWin {
		public apupd108_wrapper( int remoteHandle ,
					 com.genexus.ModelContext context ): base( remoteHandle , context)
		{
		}
	}
}
