/*
 * Builds a string by putting the fixed prefix "UY:" in front of the given key and returning it
 * through aP1_ChaveStr, with no data access. For example, an input of "abc" yields "UY:abc".
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
public class pred003 : GXProcedure
{
   public override void cleanup( )
   {
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   public override void initialize( )
   {
      AV9ChaveStr = "";
   }

   public pred003( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Blank", false);
   }

   public pred003( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void execute( string aP0_ChaveRedis ,
                        out string aP1_ChaveStr )
   {
      this.AV8ChaveRedis = aP0_ChaveRedis;
      this.AV9ChaveStr = "" ;
      initialize();
      ExecutePrivate();
      aP1_ChaveStr=this.AV9ChaveStr;
   }

   /// <summary>
   /// Returns the prefixed string directly and stores the output parameter in a field.
   /// </summary>
   public String executeUdp( string aP0_ChaveRedis )
   {
      execute(aP0_ChaveRedis, out aP1_ChaveStr);
      return AV9ChaveStr ;
   }

   public void executeSubmit( string aP0_ChaveRedis ,
                              out string aP1_ChaveStr )
   {
      this.AV8ChaveRedis = aP0_ChaveRedis;
      this.AV9ChaveStr = "" ;
      SubmitImpl();
      aP1_ChaveStr=this.AV9ChaveStr;
   }

   protected override void ExecutePrivate( )
   {
      // No trimming or null check is applied to the input, so an empty input yields just the
      // prefix.
      AV9ChaveStr = "UY:" + AV8ChaveRedis;
      cleanup();
   }

   private String AV8ChaveRedis ;
   private String AV9ChaveStr ;
   private String aP1_ChaveStr ;
}
}
