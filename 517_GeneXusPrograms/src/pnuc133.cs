/*
 * Finds the install folder through pnuc028, then produces two strings: an MD5 hash of an update
 * zip in that folder and the file version of a bundled DLL. Each entry point empties both result
 * fields, calls initialize and runs executePrivate. executePrivate fills the fields through S111
 * and then S121, and calls cleanup. A result stays empty when its file is missing. The overload
 * that takes a zip name stores it in a field that S111 reads, and initialize does not reset that
 * field.
 */
using System;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
/// <summary>
/// Window wrapper that only passes the handle and model context to its base class.
/// </summary>
public class pnuc133_wrapper : GeneXus.Windows.GXJWin
{
   public pnuc133_wrapper( int hnd ,
                       com.genexus.ModelContext jContext ) : base(hnd, jContext)
   {
   }
}
public class pnuc133 : GeneXus.Windows.GXWinProcedure
{
   /// <summary>
   /// Stand-alone constructors create and own a context (IsMain true). The constructors that take a
   /// context share the caller's and leave its connections open on cleanup.
   /// </summary>
   public pnuc133( int hnd ,
                    com.genexus.ModelContext jContext ) : base(hnd, jContext)
   {
      this.IsMain = true;
      context =  new GeneXus.Application.GxContext() ;
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      context.SetDefaultTheme("Blank");
	 }

	 public pnuc133( )
	 {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         this.IsMain = true;
      	   context.SetDefaultTheme("Blank");
	 }

   public pnuc133( IGxContext context ) : base(-1, null)
   {
      this.context = context;
   	IsMain = false;
   }

   public pnuc133( IGxContext context ,
                       int hnd ,
                       com.genexus.ModelContext jContext ) : base(hnd, jContext)
   {
      this.context = context;
   	IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( out string aP0_ParVerHASH ,
                        out string aP1_ParVerConector )
   {
      this.AV8ParVerHASH = "" ;
      this.AV9ParVerConector = "" ;
      initialize();
      executePrivate();
      aP0_ParVerHASH=this.AV8ParVerHASH;
      aP1_ParVerConector=this.AV9ParVerConector;
   }

   /// <summary>The same for the package of that name (pwiz004 hashes each of its packages).</summary>
   public void execute( string aP0_NomeDoZIP ,
                        out string aP1_ParVerHASH ,
                        out string aP2_ParVerConector )
   {
      // The name stays on the instance, so a later call on the same object without a name reuses
      // it.
      this.AV17NomeDoZIP = aP0_NomeDoZIP;
      execute(out aP1_ParVerHASH, out aP2_ParVerConector);
   }

   /// <summary>
   /// Returns the DLL version as the function result and the hash through the out parameter.
   /// </summary>
   public string executeUdp( out string aP0_ParVerHASH )
   {
      this.AV8ParVerHASH = "" ;
      this.AV9ParVerConector = "" ;
      initialize();
      executePrivate();
      aP0_ParVerHASH=this.AV8ParVerHASH;
      aP1_ParVerConector=this.AV9ParVerConector;
      return AV9ParVerConector ;
   }

   /// <summary>
   /// Queues a new instance on the thread pool and returns without waiting for it.
   /// </summary>
   public void executeSubmit( out string aP0_ParVerHASH ,
                              out string aP1_ParVerConector )
   {
      pnuc133 objpnuc133;
      objpnuc133 = new pnuc133();
      objpnuc133.AV8ParVerHASH = "" ;
      objpnuc133.AV9ParVerConector = "" ;
      objpnuc133.context.SetSubmitInitialConfig(context);
      objpnuc133.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc133);
      aP0_ParVerHASH=this.AV8ParVerHASH;
      aP1_ParVerConector=this.AV9ParVerConector;
   }

   protected void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pnuc133)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Upgrades for Version Versão 1.", e);
         throw e ;
      }
   }

   void executePrivate( )
   {
      // pnuc028 supplies the base folder through the temporary GXt_char1.
      GXt_char1 = AV11CaminhoDorraVia;
      new pnuc028(context, remoteHandle, jContext ).execute(  out  GXt_char1) ;
      AV11CaminhoDorraVia = GXt_char1;
      // StringSearch gives the 1-based position of "win", or 0 when it is absent. When it is
      // found, the relative web folder is appended, and both file lookups below resolve under it.
      if ( StringUtil.StringSearch( AV11CaminhoDorraVia, "win", 1) != 0 )
      {
         AV11CaminhoDorraVia += "..\\web\\DorraVia\\";
      }
      /* Execute user subroutine: 'GENERATEHASH' */
      S111 ();
      /* Execute user subroutine: 'GETVERSIONFILEBINARY' */
      S121 ();
      cleanup();
   }

   public override int getOutputType( )
   {
      return GxReportUtils.OUTPUT_RVIEWER_DLL;
   }

   public override void cleanup( )
   {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      exitApplication();
   }

   protected void CloseOpenCursors( )
   {
   }

   public override void initialize( )
   {
      AV11CaminhoDorraVia = "";
      GXt_char1 = "";
      AV10CaminhoArquivoUpd = "";
      AV12CaminhoDllVersao = "";
      AV15File = new GxFile("");
      context.Gx_err = (short)(0);
   }

   void S111( )
   {
      /* 'GENERATEHASH' Routine */
      AV10CaminhoArquivoUpd = AV11CaminhoDorraVia+(String.IsNullOrEmpty(StringUtil.RTrim( AV17NomeDoZIP)) ? "DorraViaConectorUY.zip" : StringUtil.Trim( AV17NomeDoZIP));
      AV15File.Source = AV10CaminhoArquivoUpd;
      // A missing zip gets no hash, so the hash stays empty.
      if ( AV15File.Exists() )
      {
         new pnuc046(context, remoteHandle, jContext ).gxep_md5file(  AV10CaminhoArquivoUpd,  out  AV8ParVerHASH) ;
      }
   }

   void S121( )
   {
      /* 'GETVERSIONFILEBINARY' Routine */
      AV12CaminhoDllVersao = AV11CaminhoDorraVia+"inno\\instalador_pde\\DorraViaPDE\\Runtime.dll";
      AV15File.Source = AV12CaminhoDllVersao;
      // Runtime.dll is tried first, and Common.dll only when Runtime.dll is absent.
      if ( ! AV15File.Exists() )
      {
         AV12CaminhoDllVersao = AV11CaminhoDorraVia+"inno\\instalador_pde\\DorraViaPDE\\Common.dll";
         AV15File.Source = AV12CaminhoDllVersao;
      }
      if ( AV15File.Exists() )
      {
         System.Diagnostics.FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(AV12CaminhoDllVersao);
         // FileVersion falls back to ProductVersion when it is null. Both are null for a file
         // without version resources, and then the result is null.
         AV9ParVerConector = versionInfo.FileVersion ?? versionInfo.ProductVersion;
      }
      else
      {
         AV9ParVerConector = "";
      }
   }

   #region Declaração de variáveis
   
   private String GXt_char1 ;
   private String AV9ParVerConector ;
   private String AV11CaminhoDorraVia ;
   private String AV10CaminhoArquivoUpd ;
   private String AV12CaminhoDllVersao ;
   private String AV8ParVerHASH ;
   private String AV17NomeDoZIP ;
   private String aP0_ParVerHASH ;
   private String aP1_ParVerConector ;
   private GxFile AV15File ;
   #endregion
}
}
