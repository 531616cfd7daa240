/*
 * Three GeneXus procedures, each run through execute (results copied to out parameters) or
 * executeSubmit, with working state held in instance fields for one run. pnuc613 and pnuc612 ask
 * interfacebd.gxep_buscaestado whether a functionality type (2 and 3 respectively) is in use for a
 * user. Only when it is do they fetch that type's parameter JSON with gxep_buscaparametros and
 * load it into a typed SDT; pnuc612 hands back only its Limitedias value. pstor016 checks a base64
 * payload, file name and bucket, builds the object path, and uploads it through SdtCloudStorage,
 * making up to three attempts when the upload throws. It returns a code and message and logs
 * unsuccessful outcomes through plog001.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;


namespace GeneXus.Programs {
   /// <summary>
   /// Returns the functionality-type-2 parameter SDT and the flag saying whether that type is in
   /// use for the user; the SDT stays as built in initialize when the flag is false or no JSON
   /// comes back.
   /// </summary>
   public class pnuc613 : GXProcedure
   {
      /// <summary>
      /// Throwaway target for the out flag when executeUdp calls execute; the value executeUdp
      /// returns is read from AV8isUsar instead.
      /// </summary>
      private bool aP2_isUsar ;
      private short AV10AuxFuncTipo ;
      private long AV13UsrCodigo ;
      /// <summary>
      /// Passed to gxep_buscaestado together with AV17EmptyEmpRuc; neither field is ever set beyond
      /// its initial 0 or empty string.
      /// </summary>
      private long AV16EmptyEmpCodigo ;
      private string AV17EmptyEmpRuc ;
      private bool AV8isUsar ;
      /// <summary>
      /// Keeps S111 to one parameter fetch per run; ExecutePrivate resets it to false before
      /// anything else.
      /// </summary>
      private bool AV11isJaBuscouParametros ;
      private bool returnInSub ;
      private string AV15AuxJSON ;
      private GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha AV9SDTParametrosPoliticaSenha ;
      private GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha aP1_SDTParametrosPoliticaSenha ;

      /// <summary>
      /// Standalone use: builds its own context and sets IsMain, so cleanup also closes the
      /// database connections.
      /// </summary>
      public pnuc613( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false, so cleanup leaves the shared connections
      /// open for that caller.
      /// </summary>
      public pnuc613( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_UsrCodigo ,
                           out GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha aP1_SDTParametrosPoliticaSenha ,
                           out bool aP2_isUsar )
      {
         this.AV13UsrCodigo = aP0_UsrCodigo;
         this.AV9SDTParametrosPoliticaSenha = new GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha(context) ;
         this.AV8isUsar = false ;
         initialize();
         ExecutePrivate();
         aP1_SDTParametrosPoliticaSenha=this.AV9SDTParametrosPoliticaSenha;
         aP2_isUsar=this.AV8isUsar;
      }

      /// <summary>
      /// Returns the in-use flag as the function value; the SDT still comes back through the out
      /// parameter.
      /// </summary>
      public bool executeUdp( long aP0_UsrCodigo ,
                              out GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha aP1_SDTParametrosPoliticaSenha )
      {
         execute(aP0_UsrCodigo, out aP1_SDTParametrosPoliticaSenha, out aP2_isUsar);
         return AV8isUsar ;
      }

      /// <summary>
      /// Unlike execute, initialize is not called here; the out values are read from the fields
      /// once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_UsrCodigo ,
                                 out GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha aP1_SDTParametrosPoliticaSenha ,
                                 out bool aP2_isUsar )
      {
         this.AV13UsrCodigo = aP0_UsrCodigo;
         this.AV9SDTParametrosPoliticaSenha = new GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha(context) ;
         this.AV8isUsar = false ;
         SubmitImpl();
         aP1_SDTParametrosPoliticaSenha=this.AV9SDTParametrosPoliticaSenha;
         aP2_isUsar=this.AV8isUsar;
      }

      protected override void ExecutePrivate( )
      {
         // Type 2 is the key for both the state lookup and the parameter fetch below.
         AV10AuxFuncTipo = 2;
         AV11isJaBuscouParametros = false;
         new GeneXus.Programs.funcionalidades.interfacebd(context ).gxep_buscaestado( AV10AuxFuncTipo, AV17EmptyEmpRuc, AV16EmptyEmpCodigo, AV13UsrCodigo, out  AV8isUsar) ;
         // Example: if gxep_buscaestado reports false, the run ends here with isUsar false and the
         // SDT left empty.
         if ( ! AV8isUsar )
         {
            cleanup();
            return;
         }
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'SET_PARAMETROS' Routine */
         returnInSub = false;
         if ( ! AV11isJaBuscouParametros )
         {
            AV11isJaBuscouParametros = true;
            new GeneXus.Programs.funcionalidades.interfacebd(context ).gxep_buscaparametros( AV10AuxFuncTipo, out  AV15AuxJSON) ;
            // RTrim makes a whitespace-only reply count as empty, so the SDT is only parsed from
            // JSON that has content.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15AuxJSON)) )
            {
               S121 ();
               if (returnInSub) return;
            }
         }
      }

      protected void S121( )
      {
         /* 'REMONTAGEM_SDT' Routine */
         returnInSub = false;
         // Any exception from parsing is caught and dropped, so malformed JSON never ends the run
         // and the caller still gets isUsar true.
         try
         {
            AV9SDTParametrosPoliticaSenha.FromJSonString(AV15AuxJSON, null);
         }
         catch ( Exception )
         {
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone run, then calls ExitApp.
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
      /// Resets the SDT and strings for the run; execute depends on this reset happening after its
      /// own field assignments.
      /// </summary>
      public override void initialize( )
      {
         AV9SDTParametrosPoliticaSenha = new GeneXus.Programs.funcionalidades.SdtSDTParametrosPoliticaSenha(context);
         AV17EmptyEmpRuc = "";
         AV15AuxJSON = "";
         /* GeneXus formulas. */
      }

   }

}

namespace GeneXus.Programs {
   /// <summary>
   /// Returns the Limitedias value from the functionality-type-3 parameters, or 0 when the type is
   /// not in use for the user or no parameter JSON comes back.
   /// </summary>
   public class pnuc612 : GXProcedure
   {
      /// <summary>
      /// Throwaway target for the out value when executeUdp calls execute; executeUdp returns
      /// AV9LimiteDias.
      /// </summary>
      private short aP1_LimiteDias ;
      private short AV9LimiteDias ;
      private short AV10AuxFuncTipo ;
      private long AV8UsrCodigo ;
      private long AV19EmptyEmpCodigo ;
      private string AV18EmptyAuxRuC ;
      private bool AV11isJaBuscouParametros ;
      private bool AV15isUsar ;
      private bool returnInSub ;
      private string AV16AuxJSON ;
      private GeneXus.Programs.funcionalidades.SdtSDTParametrosHistorialContrasena AV17SDTParametrosHistorialContrasena ;

      public pnuc612( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc612( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_UsrCodigo ,
                           out short aP1_LimiteDias )
      {
         this.AV8UsrCodigo = aP0_UsrCodigo;
         this.AV9LimiteDias = 0 ;
         initialize();
         ExecutePrivate();
         aP1_LimiteDias=this.AV9LimiteDias;
      }

      /// <summary>
      /// Returns the day limit directly instead of through an out parameter.
      /// </summary>
      public short executeUdp( long aP0_UsrCodigo )
      {
         execute(aP0_UsrCodigo, out aP1_LimiteDias);
         return AV9LimiteDias ;
      }

      public void executeSubmit( long aP0_UsrCodigo ,
                                 out short aP1_LimiteDias )
      {
         this.AV8UsrCodigo = aP0_UsrCodigo;
         this.AV9LimiteDias = 0 ;
         SubmitImpl();
         aP1_LimiteDias=this.AV9LimiteDias;
      }

      protected override void ExecutePrivate( )
      {
         // Type 3 selects the state and the parameters read by both interfacebd calls.
         AV10AuxFuncTipo = 3;
         AV11isJaBuscouParametros = false;
         new GeneXus.Programs.funcionalidades.interfacebd(context ).gxep_buscaestado( AV10AuxFuncTipo, AV18EmptyAuxRuC, AV19EmptyEmpCodigo, AV8UsrCodigo, out  AV15isUsar) ;
         if ( ! AV15isUsar )
         {
            // An unused type yields 0 explicitly rather than whatever the parameters might hold.
            AV9LimiteDias = 0;
            cleanup();
            return;
         }
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         cleanup();
      }

      /// <summary>
      /// Only delegates to S121; the limit is set as a side effect of loading the parameters.
      /// </summary>
      protected void S111( )
      {
         /* 'GET_LIMITEDIAS' Routine */
         returnInSub = false;
         S121 ();
         if (returnInSub) return;
      }

      protected void S121( )
      {
         /* 'SET_PARAMETROS' Routine */
         returnInSub = false;
         if ( ! AV11isJaBuscouParametros )
         {
            AV11isJaBuscouParametros = true;
            new GeneXus.Programs.funcionalidades.interfacebd(context ).gxep_buscaparametros( AV10AuxFuncTipo, out  AV16AuxJSON) ;
            // Whitespace-only JSON is treated as none, leaving AV9LimiteDias at the 0 set in
            // execute.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AuxJSON)) )
            {
               S131 ();
               if (returnInSub) return;
               // Example: parameter JSON whose Limitedias is 90 loads into the SDT, and 90 becomes
               // the out value.
               AV9LimiteDias = AV17SDTParametrosHistorialContrasena.gxTpr_Limitedias;
            }
         }
      }

      protected void S131( )
      {
         /* 'REMONTAGEM_SDT' Routine */
         returnInSub = false;
         try
         {
            AV17SDTParametrosHistorialContrasena.FromJSonString(AV16AuxJSON, null);
         }
         catch ( Exception )
         {
         }
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV18EmptyAuxRuC = "";
         AV16AuxJSON = "";
         AV17SDTParametrosHistorialContrasena = new GeneXus.Programs.funcionalidades.SdtSDTParametrosHistorialContrasena(context);
         /* GeneXus formulas. */
      }

   }

}

namespace GeneXus.Programs {
   /// <summary>
   /// Uploads a base64 payload to a bucket path and reports an error code with a message: 0 on HTTP
   /// 200, the returned status on other results, 500 for missing input, 999 after a third
   /// exception.
   /// </summary>
   public class pstor016 : GXProcedure
   {
      /// <summary>
      /// Throwaway out targets; executeUdp passes them to execute and returns the message field.
      /// </summary>
      private short aP6_ErrorCode ;
      private string aP7_ErrorDsc ;
      private short AV15ErrorCode ;
      /// <summary>
      /// Upload attempt number, set to 1 before the first S111 and raised on each exception up to
      /// 3.
      /// </summary>
      private short AV22QtdTentativas ;
      /// <summary>
      /// AV19LotCodigo and AV13CAECodigo are only read, in S121, so the log receives their default
      /// 0.
      /// </summary>
      private long AV19LotCodigo ;
      private long AV13CAECodigo ;
      private string AV33Pgmname ;
      private bool returnInSub ;
      private string AV32imgBase64 ;
      private string AV20Path ;
      private string AV17FileName ;
      private string AV12BucketName ;
      private string AV31pExtensao ;
      private string AV16ErrorDsc ;
      private string AV18FullPath ;
      private string AV8AuxErrorDsc ;
      /// <summary>
      /// Caller-supplied metadata; only its company, issuer RUC and CFE type, number and series are
      /// used, all for the log.
      /// </summary>
      private SdtSDTStorageObjectMetadata AV24SDTStorageObjectMetadata ;
      private SdtStorageObject AV25StorageObject ;
      /// <summary>
      /// Created empty in initialize and attached unchanged as the uploaded object's metadata.
      /// </summary>
      private GXExternalCollection<SdtStorageObjectMetadata> AV27StorageObjectMetadataCollection ;
      private SdtStorageObjectResult AV28StorageObjectResult ;
      private SdtCloudStorage AV14CloudStorage ;
      private SdtSDTStorageGCPRetorno AV23SDTStorageGCPRetorno ;

      public pstor016( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pstor016( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_imgBase64 ,
                           string aP1_Path ,
                           SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
                           string aP3_FileName ,
                           string aP4_BucketName ,
                           string aP5_pExtensao ,
                           out short aP6_ErrorCode ,
                           out string aP7_ErrorDsc )
      {
         this.AV32imgBase64 = aP0_imgBase64;
         this.AV20Path = aP1_Path;
         this.AV24SDTStorageObjectMetadata = aP2_SDTStorageObjectMetadata;
         this.AV17FileName = aP3_FileName;
         this.AV12BucketName = aP4_BucketName;
         this.AV31pExtensao = aP5_pExtensao;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP6_ErrorCode=this.AV15ErrorCode;
         aP7_ErrorDsc=this.AV16ErrorDsc;
      }

      /// <summary>
      /// Returns the message as the function value and the numeric code through the out parameter.
      /// </summary>
      public string executeUdp( string aP0_imgBase64 ,
                                string aP1_Path ,
                                SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
                                string aP3_FileName ,
                                string aP4_BucketName ,
                                string aP5_pExtensao ,
                                out short aP6_ErrorCode )
      {
         execute(aP0_imgBase64, aP1_Path, aP2_SDTStorageObjectMetadata, aP3_FileName, aP4_BucketName, aP5_pExtensao, out aP6_ErrorCode, out aP7_ErrorDsc);
         return AV16ErrorDsc ;
      }

      public void executeSubmit( string aP0_imgBase64 ,
                                 string aP1_Path ,
                                 SdtSDTStorageObjectMetadata aP2_SDTStorageObjectMetadata ,
                                 string aP3_FileName ,
                                 string aP4_BucketName ,
                                 string aP5_pExtensao ,
                                 out short aP6_ErrorCode ,
                                 out string aP7_ErrorDsc )
      {
         this.AV32imgBase64 = aP0_imgBase64;
         this.AV20Path = aP1_Path;
         this.AV24SDTStorageObjectMetadata = aP2_SDTStorageObjectMetadata;
         this.AV17FileName = aP3_FileName;
         this.AV12BucketName = aP4_BucketName;
         this.AV31pExtensao = aP5_pExtensao;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         SubmitImpl();
         aP6_ErrorCode=this.AV15ErrorCode;
         aP7_ErrorDsc=this.AV16ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // Payload, file name and bucket are required; an empty or whitespace-only value in any of
         // them ends the run with code 500 and no upload or log.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV32imgBase64)) || String.IsNullOrEmpty(StringUtil.RTrim( AV17FileName)) || String.IsNullOrEmpty(StringUtil.RTrim( AV12BucketName)) )
         {
            AV15ErrorCode = 500;
            AV16ErrorDsc = "\u00A1Faltan datos obligatorios!";
            cleanup();
            return;
         }
         // Path is optional. Example: Path "img/cfe" becomes "img/cfe/" and then "img/cfe/a.png"
         // for FileName "a.png". "img/cfe/" already ends with a slash and is kept as is, and an
         // empty Path gives just "a.png".
         AV18FullPath = "";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20Path)) )
         {
            AV18FullPath = AV20Path;
            // Substring takes one character at position Len, which is the last character, because
            // positions start at 1.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV20Path, StringUtil.Len( AV20Path), 1), "/") != 0 )
            {
               AV18FullPath += "/";
            }
         }
         AV18FullPath += AV17FileName;
         AV22QtdTentativas = 1;
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         cleanup();
      }

      /// <summary>
      /// Makes one upload attempt; on an exception it calls itself again until the attempt counter
      /// reaches 3.
      /// </summary>
      protected void S111( )
      {
         /* 'SUBIR_STORAGE_GCP' Routine */
         returnInSub = false;
         try
         {
            AV25StorageObject.gxTpr_Bucket = AV12BucketName;
            AV25StorageObject.gxTpr_Name = AV18FullPath;
            AV25StorageObject.gxTpr_Content = AV32imgBase64;
            AV25StorageObject.gxTpr_Metadata = AV27StorageObjectMetadataCollection;
            AV28StorageObjectResult = AV14CloudStorage.uploadfile(AV25StorageObject);
            // Only status 200 counts as success; that path sets code 0 and is not logged.
            if ( AV28StorageObjectResult.gxTpr_Code == 200 )
            {
               AV15ErrorCode = 0;
               AV16ErrorDsc = "\u00A1Imagem actualizado correctamente!";
            }
            else
            {
               // A non-200 status is used as the error code and is logged once, with no further
               // attempt; only exceptions lead to another attempt.
               AV15ErrorCode = (short)(AV28StorageObjectResult.gxTpr_Code);
               // %1, %2 and %3 take the bucket, the full path and the error text in the
               // StringUtil.Format calls below.
               AV16ErrorDsc = "[Falla al actualizar imagem en el Storage GCP - BucketName: %1 | FullPath: %2 | Error: %3]";
               try
               {
                  // Tries to read the response body as a structured error. When its message is
                  // empty or the parse throws, the raw body becomes %3 instead.
                  AV23SDTStorageGCPRetorno.FromJSonString(AV28StorageObjectResult.gxTpr_Content, null);
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message)) )
                  {
                     AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, AV28StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
                  }
                  else
                  {
                     AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, StringUtil.Trim( AV23SDTStorageGCPRetorno.gxTpr_Error.gxTpr_Message), "", "", "", "", "", "");
                  }
               }
               catch ( Exception e )
               {
                  AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV12BucketName, AV18FullPath, AV28StorageObjectResult.gxTpr_Content, "", "", "", "", "", "");
               }
               S121 ();
               if (returnInSub) return;
            }
         }
         catch ( Exception e )
         {
            // Example: if attempts 1 and 2 throw, the counter goes to 2 and then to 3. A third
            // exception is logged with 999 and its exception text, while success on the third
            // attempt overwrites the code and message with no log.
            AV15ErrorCode = 999;
            AV8AuxErrorDsc = e.ToString();
            AV16ErrorDsc = "[Falla de comunicación con Storage GCP: " + StringUtil.Trim( AV8AuxErrorDsc) + "]";
            if ( AV22QtdTentativas == 3 )
            {
               S121 ();
               if (returnInSub) return;
            }
            else
            {
               AV22QtdTentativas = (short)(AV22QtdTentativas+1);
               S111 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Writes one log entry that carries the metadata fields, both codes, the fixed value 44, the
      /// current error code and message, and the program name.
      /// </summary>
      protected void S121( )
      {
         /* 'LOG' Routine */
         returnInSub = false;
         new plog001(context ).execute( AV24SDTStorageObjectMetadata.gxTpr_Empcodigo, AV24SDTStorageObjectMetadata.gxTpr_Rucemissor, AV24SDTStorageObjectMetadata.gxTpr_Cfetipo, AV24SDTStorageObjectMetadata.gxTpr_Cfenumero, AV24SDTStorageObjectMetadata.gxTpr_Cfeserie, AV19LotCodigo, AV13CAECodigo, 44, AV15ErrorCode, AV16ErrorDsc, AV33Pgmname, 1) ;
      }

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
      /// Creates the storage objects and the client for the run and sets the program name passed to
      /// the log.
      /// </summary>
      public override void initialize( )
      {
         AV16ErrorDsc = "";
         AV18FullPath = "";
         AV25StorageObject = new SdtStorageObject(context);
         AV27StorageObjectMetadataCollection = new GXExternalCollection<SdtStorageObjectMetadata>( context, "SdtStorageObjectMetadata", "GeneXus.Programs");
         AV28StorageObjectResult = new SdtStorageObjectResult(context);
         AV14CloudStorage = new SdtCloudStorage(context);
         AV23SDTStorageGCPRetorno = new SdtSDTStorageGCPRetorno(context);
         AV8AuxErrorDsc = "";
         AV33Pgmname = "";
         /* GeneXus formulas. */
         AV33Pgmname = "PSTOR016";
         AV33Pgmname = "PSTOR016";
      }

   }

}

