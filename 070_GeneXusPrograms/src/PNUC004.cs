/*
 * Two procedures and a data-store helper. pnuc004 keeps a SdtVariaveisGlobais object in the web
 * session under the key "VariaveisGlobais". Command 1 stores the object as XML and passes a JSON
 * list of its companies to pnuc108, command 2 reloads the object from the session, and command 3
 * removes the session entry. pnuc286 inserts or deletes one TNUC030Empresas row for a WLbCodigo
 * and WLbEmpCodigo pair, using the two update cursors that pnuc286__default defines by index. Both
 * procedures set their fields, run ExecutePrivate and end in cleanup; pnuc286's cleanup commits
 * before it closes anything.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
public class pnuc004 : GXProcedure
{
   /// <summary>
   /// Standalone entry point: creates and owns its context, so IsMain is true and cleanup will
   /// close the connections.
   /// </summary>
   public pnuc004( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Blank", false);
   }

   /// <summary>
   /// Nested call: shares the caller's context, and IsMain false keeps cleanup from closing the
   /// caller's connections.
   /// </summary>
   public pnuc004( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   /// <summary>
   /// initialize resets the working fields and fetches the session before ExecutePrivate runs; the
   /// object is written back to the ref argument afterwards, so command 2 hands the reloaded values
   /// to the caller.
   /// </summary>
   public void execute( short aP0_WebSessionComando ,
                        ref SdtVariaveisGlobais aP1_VariaveisGlobais )
   {
      this.AV10WebSessionComando = aP0_WebSessionComando;
      this.AV8VariaveisGlobais = aP1_VariaveisGlobais;
      initialize();
      ExecutePrivate();
      aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
   }

   /// <summary>
   /// Function-style wrapper: runs execute with the class field as the ref argument and returns the
   /// resulting object.
   /// </summary>
   public SdtVariaveisGlobais executeUdp( short aP0_WebSessionComando )
   {
      execute(aP0_WebSessionComando, ref aP1_VariaveisGlobais);
      return AV8VariaveisGlobais ;
   }

   /// <summary>
   /// Same inputs and write-back as execute, but runs through SubmitImpl instead of calling
   /// initialize and ExecutePrivate directly.
   /// </summary>
   public void executeSubmit( short aP0_WebSessionComando ,
                              ref SdtVariaveisGlobais aP1_VariaveisGlobais )
   {
      this.AV10WebSessionComando = aP0_WebSessionComando;
      this.AV8VariaveisGlobais = aP1_VariaveisGlobais;
      SubmitImpl();
      aP1_VariaveisGlobais=this.AV8VariaveisGlobais;
   }

   protected override void ExecutePrivate( )
   {
      // One session key is shared by all three commands; any other command value does nothing
      // before cleanup.
      AV11WebSessionNome = "VariaveisGlobais";
      if ( AV10WebSessionComando == 1 )
      {
         // The XML is stored before the company list is built, so the session holds the object
         // exactly as passed in.
         AV9WebSession.Set(AV11WebSessionNome, AV8VariaveisGlobais.ToXml(false, true, "", ""));
         AV12VariaveisGlobais_Empresas.Clear();
         // The current company goes first only when its code is nonzero and its RUC is non-blank
         // after trimming; for example, code 5 with RUC "" is skipped and only the Empresas items
         // follow.
         if ( ! ( (0==AV8VariaveisGlobais.gxTpr_Codigoempresa) || String.IsNullOrEmpty(StringUtil.RTrim( AV8VariaveisGlobais.gxTpr_Rucempresa)) ) )
         {
            AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
            AV13VGEmpresaItem.gxTpr_Codigoempresa = AV8VariaveisGlobais.gxTpr_Codigoempresa;
            AV13VGEmpresaItem.gxTpr_Rucempresa = AV8VariaveisGlobais.gxTpr_Rucempresa;
            AV13VGEmpresaItem.gxTpr_Emprazsocial = AV8VariaveisGlobais.gxTpr_Emprazsocial;
            AV13VGEmpresaItem.gxTpr_Coddgisucursalempresa = AV8VariaveisGlobais.gxTpr_Coddgisucursalempresa;
            AV13VGEmpresaItem.gxTpr_Nomeempresa = AV8VariaveisGlobais.gxTpr_Nomeempresa;
            AV13VGEmpresaItem.gxTpr_Empsucstatus = AV8VariaveisGlobais.gxTpr_Empsucstatus;
            AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
         }
         AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
         AV14GXV1 = 1;
         // Empresas is indexed from 1, so the loop runs from 1 through Count inclusive.
         while ( AV14GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
         {
            AV13VGEmpresaItem = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV14GXV1));
            AV12VariaveisGlobais_Empresas.Add(AV13VGEmpresaItem, 0);
            AV14GXV1 = (int)(AV14GXV1+1);
         }
         // pnuc108 is called only when at least one company was collected, with the logged-in
         // user, the current company code, the literal 1 and the JSON list passed by ref.
         if ( AV12VariaveisGlobais_Empresas.Count > 0 )
         {
            GXt_char1 = AV12VariaveisGlobais_Empresas.ToJSonString(false);
            new pnuc108(context ).execute(  AV8VariaveisGlobais.gxTpr_Usuariologado,  AV8VariaveisGlobais.gxTpr_Codigoempresa,  1, ref  GXt_char1) ;
         }
      }
      else if ( AV10WebSessionComando == 2 )
      {
         // Command 2 fills the existing object from the stored XML rather than creating a new one.
         AV8VariaveisGlobais.FromXml(AV9WebSession.Get(AV11WebSessionNome), null, "", "");
      }
      else if ( AV10WebSessionComando == 3 )
      {
         AV9WebSession.Remove(AV11WebSessionNome);
      }
      cleanup();
   }

   /// <summary>
   /// Cursors are always closed, connections only when this instance owns the context, and ExitApp
   /// runs last.
   /// </summary>
   public override void cleanup( )
   {
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections() ;
      }
      ExitApp();
   }

   /// <summary>
   /// Runs before every execute, so no list or item survives from an earlier call.
   /// </summary>
   public override void initialize( )
   {
      AV11WebSessionNome = "";
      AV9WebSession = context.GetSession();
      AV12VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
      AV13VGEmpresaItem = new SdtVariaveisGlobais_EmpresasItem(context);
      GXt_char1 = "";
   }

   private short AV10WebSessionComando ;
   private int AV14GXV1 ;
   private string AV11WebSessionNome ;
   private string GXt_char1 ;
   private GeneXus.Http.IGxSession AV9WebSession ;
   private SdtVariaveisGlobais aP1_VariaveisGlobais ;
   private SdtVariaveisGlobais AV8VariaveisGlobais ;
   private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV12VariaveisGlobais_Empresas ;
   private SdtVariaveisGlobais_EmpresasItem AV13VGEmpresaItem ;
}

public class pnuc286 : GXProcedure
{
   /// <summary>
   /// Owns its context and resolves the Dashboards, Logs and Default data stores; only Default is
   /// used by the cursors below.
   /// </summary>
   public pnuc286( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDashboards = context.GetDataStore("Dashboards");
      dsLogs = context.GetDataStore("Logs");
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Blank", false);
   }

   public pnuc286( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDashboards = context.GetDataStore("Dashboards");
      dsLogs = context.GetDataStore("Logs");
      dsDefault = context.GetDataStore("Default");
   }

   /// <summary>
   /// initialize builds the cursor provider before ExecutePrivate, so it must run first.
   /// </summary>
   public void execute( long aP0_WLbCodigo ,
                        long aP1_WLbEmpCodigo ,
                        bool aP2_isTemWL )
   {
      this.AV8WLbCodigo = aP0_WLbCodigo;
      this.AV9WLbEmpCodigo = aP1_WLbEmpCodigo;
      this.AV10isTemWL = aP2_isTemWL;
      initialize();
      ExecutePrivate();
   }

   public void executeSubmit( long aP0_WLbCodigo ,
                              long aP1_WLbEmpCodigo ,
                              bool aP2_isTemWL )
   {
      this.AV8WLbCodigo = aP0_WLbCodigo;
      this.AV9WLbEmpCodigo = aP1_WLbEmpCodigo;
      this.AV10isTemWL = aP2_isTemWL;
      SubmitImpl();
   }

   protected override void ExecutePrivate( )
   {
      // A true flag inserts the pair through cursor 0 (P00RX2); a false flag deletes it through
      // cursor 1 (P00RX3).
      if ( AV10isTemWL )
      {
         A1409WLbCodigo = AV8WLbCodigo;
         A1590WLbEmpCodigo = AV9WLbEmpCodigo;
         /* Using cursor P00RX2 */
         pr_default.execute(0, new Object[] {A1409WLbCodigo, A1590WLbEmpCodigo});
         pr_default.close(0);
         // Marks the table as updated in the smart cache so later cached reads of TNUC030Empresas
         // are refreshed.
         pr_default.SmartCacheProvider.SetUpdated("TNUC030Empresas") ;
         // A status of 1 after the insert sets Gx_err to 1 with the GXM_noupdate message; any
         // other status clears both.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }
      else
      {
         /* Using cursor P00RX3 */
         pr_default.execute(1, new Object[] {AV8WLbCodigo, AV9WLbEmpCodigo});
         pr_default.close(1);
         // The delete branch invalidates the same cache entry but does not set Gx_err or Gx_emsg.
         pr_default.SmartCacheProvider.SetUpdated("TNUC030Empresas") ;
      }
      cleanup();
   }

   public override void cleanup( )
   {
      // The commit comes before the cursors are closed so that the insert or delete is persisted.
      context.CommitDataStores( "pnuc286",pr_default);
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections() ;
      }
      ExitApp();
   }

   public override void initialize( )
   {
      Gx_emsg = "";
      // The provider gets one empty result buffer per cursor because neither update cursor returns
      // rows.
      pr_default = new DataStoreProvider(context, new pnuc286__default(),
         new Object[][] {
             new Object[] {
            }
             , new Object[] {
            }
         }
      );
   }

   private bool AV10isTemWL ;
   private long AV8WLbCodigo ;
   private long AV9WLbEmpCodigo ;
   private long A1409WLbCodigo ;
   private long A1590WLbEmpCodigo ;
   private int GX_INS207 ;
   private string Gx_emsg ;
   private IGxDataStore dsDashboards ;
   private IGxDataStore dsLogs ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
}

/// <summary>
/// Cursor positions are significant: index 0 is the insert and index 1 the delete, matching the
/// execute(0) and execute(1) calls in pnuc286.
/// </summary>
public class pnuc286__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new UpdateCursor(def[0])
      ,new UpdateCursor(def[1])
     };
  }

  private static CursorDef[] def;
  private void cursorDefinitions( )
  {
     // The definitions are static and built once on first use, then shared by every instance.
     if ( def == null )
     {
         def = new CursorDef[] {
          new CursorDef("P00RX2", "INSERT INTO [TNUC030Empresas]([WLbCodigo], [WLbEmpCodigo]) VALUES(@WLbCodigo, @WLbEmpCodigo)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@WLbCodigo",(GXType)19,18,0) ,new ParDef("@WLbEmpCodigo",(GXType)19,10,0)}
          )
         ,new CursorDef("P00RX3", "DELETE FROM [TNUC030Empresas]  WHERE [WLbCodigo] = @AV8WLbCodigo and [WLbEmpCodigo] = @AV9WLbEmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV8WLbCodigo",(GXType)19,18,0) ,new ParDef("@AV9WLbEmpCodigo",(GXType)19,10,0)}
          )
         };
     }
  }

  /// <summary>
  /// Left empty because update cursors produce no result rows.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
  }

  void IDataStoreHelper.setParameters( int cursor ,
                                       IFieldSetter stmt ,
                                       Object[] parms )
  {
	base.setParameters(cursor,stmt,parms);
  }

}
}
