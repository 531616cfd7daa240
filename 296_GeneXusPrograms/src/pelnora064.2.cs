/*
 * Three procedures that share one calling pattern. pnuc308 turns the short returned by pnuc547
 * into a flag. pnuc242 builds a key by encrypting a RUC and then either returns the key or checks
 * a given key against it. pcfe026 maps a numeric code to a Spanish message text. In each class,
 * execute copies its arguments into fields, runs initialize and then ExecutePrivate, and copies
 * the fields back to its out and ref parameters. executeSubmit goes through SubmitImpl and never
 * calls initialize itself.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// Reports true only when the short obtained from pnuc547 is 2 or 3, and false for any other
   /// value, including 0.
   /// </summary>
   public class pnuc308 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: owns a fresh context and its data stores, so cleanup also closes
      /// the connections.
      /// </summary>
      public pnuc308( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Embedded entry point: reuses the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pnuc308( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The flag is reset to false before running, so the result never carries over from an
      /// earlier call on the same instance.
      /// </summary>
      public void execute( out bool aP0_isNuvem )
      {
         this.AV9isNuvem = false ;
         initialize();
         ExecutePrivate();
         aP0_isNuvem=this.AV9isNuvem;
      }

      /// <summary>
      /// Convenience wrapper that returns the flag instead of using an out parameter; it goes
      /// through execute, so initialize runs as well.
      /// </summary>
      public bool executeUdp( )
      {
         execute(out aP0_isNuvem);
         return AV9isNuvem ;
      }

      public void executeSubmit( out bool aP0_isNuvem )
      {
         this.AV9isNuvem = false ;
         SubmitImpl();
         aP0_isNuvem=this.AV9isNuvem;
      }

      /// <summary>
      /// GXt_int1 is a temporary that carries the value through the out parameter of the nested
      /// call and is then copied back.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         GXt_int1 = AV15auxTipoDorraVia;
         new pnuc547(context ).execute( out  GXt_int1) ;
         AV15auxTipoDorraVia = GXt_int1;
         // For example, 2 or 3 gives true, while 1 gives false.
         if ( ( AV15auxTipoDorraVia == 2 ) || ( AV15auxTipoDorraVia == 3 ) )
         {
            AV9isNuvem = true;
         }
         else
         {
            AV9isNuvem = false;
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance created the context, and then
      /// ends the procedure.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
      }

      private short AV15auxTipoDorraVia ;
      private short GXt_int1 ;
      private bool AV9isNuvem ;
      private bool aP0_isNuvem ;
   }

   /// <summary>
   /// Derives a key from a RUC. Mode 2 compares the key with the caller's value and reports whether
   /// they match; any other nonzero mode writes the derived key back into the ref argument.
   /// </summary>
   public class pnuc242 : GXProcedure
   {
      public pnuc242( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc242( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// aP2_EmpVOCChave is an input in mode 2 and an output in other modes; aP3_isChaveValida
      /// starts as false and is set to true only on a mode 2 match.
      /// </summary>
      public void execute( short aP0_FuncaoWL ,
                           string aP1_EmpRUC ,
                           ref string aP2_EmpVOCChave ,
                           out bool aP3_isChaveValida )
      {
         this.AV8FuncaoWL = aP0_FuncaoWL;
         this.AV9EmpRUC = aP1_EmpRUC;
         this.AV10EmpVOCChave = aP2_EmpVOCChave;
         this.AV12isChaveValida = false ;
         initialize();
         ExecutePrivate();
         aP2_EmpVOCChave=this.AV10EmpVOCChave;
         aP3_isChaveValida=this.AV12isChaveValida;
      }

      public bool executeUdp( short aP0_FuncaoWL ,
                              string aP1_EmpRUC ,
                              ref string aP2_EmpVOCChave )
      {
         execute(aP0_FuncaoWL, aP1_EmpRUC, ref aP2_EmpVOCChave, out aP3_isChaveValida);
         return AV12isChaveValida ;
      }

      public void executeSubmit( short aP0_FuncaoWL ,
                                 string aP1_EmpRUC ,
                                 ref string aP2_EmpVOCChave ,
                                 out bool aP3_isChaveValida )
      {
         this.AV8FuncaoWL = aP0_FuncaoWL;
         this.AV9EmpRUC = aP1_EmpRUC;
         this.AV10EmpVOCChave = aP2_EmpVOCChave;
         this.AV12isChaveValida = false ;
         SubmitImpl();
         aP2_EmpVOCChave=this.AV10EmpVOCChave;
         aP3_isChaveValida=this.AV12isChaveValida;
      }

      protected override void ExecutePrivate( )
      {
         // A mode of 0, or a RUC that is empty or only blanks, ends the call at once: the ref key
         // is returned unchanged and the result stays false.
         if ( ( AV8FuncaoWL == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV9EmpRUC)) )
         {
            cleanup();
            return  ;
         }
         // Fetches the encryption key from pnuc005 through the temporary GXt_char1.
         GXt_char1 = AV13Key;
         new pnuc005(context ).execute( out  GXt_char1) ;
         AV13Key = GXt_char1;
         // The derived value is the RUC followed by a fixed suffix, encrypted with that key using
         // Encrypt64, so the same RUC and key always give the same text.
         AV14AuxEmpVOCChave = Encrypt64( AV9EmpRUC+"DorraViaUY-VOC", AV13Key);
         // Mode 2 requires an exact string match; the comparison does not trim trailing blanks on
         // either side.
         if ( AV8FuncaoWL == 2 )
         {
            AV12isChaveValida = false;
            if ( StringUtil.StrCmp(AV10EmpVOCChave, AV14AuxEmpVOCChave) == 0 )
            {
               AV12isChaveValida = true;
            }
         }
         else
         {
            // Every nonzero mode other than 2 overwrites the caller's key with the newly derived
            // value.
            AV10EmpVOCChave = AV14AuxEmpVOCChave;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Clears the string fields before ExecutePrivate, so they never hold a null.
      /// </summary>
      public override void initialize( )
      {
         AV13Key = "";
         GXt_char1 = "";
         AV14AuxEmpVOCChave = "";
      }

      private short AV8FuncaoWL ;
      private string AV9EmpRUC ;
      private string AV13Key ;
      private string GXt_char1 ;
      private bool AV12isChaveValida ;
      private string AV10EmpVOCChave ;
      private string AV14AuxEmpVOCChave ;
      private string aP2_EmpVOCChave ;
      private bool aP3_isChaveValida ;
   }

   /// <summary>
   /// Translates a complementary code into a message. Codes without a matching branch return an
   /// empty string, because both execute and initialize clear the message first.
   /// </summary>
   public class pcfe026 : GXProcedure
   {
      public pcfe026( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pcfe026( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_CodComplementar ,
                           out string aP1_MsgComplementar )
      {
         this.AV8CodComplementar = aP0_CodComplementar;
         this.AV9MsgComplementar = "" ;
         initialize();
         ExecutePrivate();
         aP1_MsgComplementar=this.AV9MsgComplementar;
      }

      public string executeUdp( long aP0_CodComplementar )
      {
         execute(aP0_CodComplementar, out aP1_MsgComplementar);
         return AV9MsgComplementar ;
      }

      public void executeSubmit( long aP0_CodComplementar ,
                                 out string aP1_MsgComplementar )
      {
         this.AV8CodComplementar = aP0_CodComplementar;
         this.AV9MsgComplementar = "" ;
         SubmitImpl();
         aP1_MsgComplementar=this.AV9MsgComplementar;
      }

      /// <summary>
      /// Each branch sets the message, calls cleanup and returns, so at most one branch applies.
      /// The first branch whose code matches wins.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         if ( AV8CodComplementar == 1 )
         {
            AV9MsgComplementar = "Web Service no configurado para el esquema de la empresa.";
            cleanup();
            return  ;
         }
         if ( AV8CodComplementar == 2 )
         {
            AV9MsgComplementar = "Servidor de Web Service está en blanco.";
            cleanup();
            return  ;
         }
         if ( AV8CodComplementar == 3 )
         {
            AV9MsgComplementar = "Base URL de Web Service está en blanco.";
            cleanup();
            return  ;
         }
         if ( AV8CodComplementar == 4 )
         {
            AV9MsgComplementar = "XML de respuesta en blanco.";
            cleanup();
            return  ;
         }
         if ( AV8CodComplementar == 5 )
         {
            AV9MsgComplementar = "XML de respuesta no está en el formato correcto.";
            cleanup();
            return  ;
         }
         if ( AV8CodComplementar == 6 )
         {
            AV9MsgComplementar = "Motivo: ejecución de un local distinto desde la última comunicación. Caso necesario el PDE puede ser bloqueado manualmente";
            cleanup();
            return  ;
         }
         if ( AV8CodComplementar == 7 )
         {
            AV9MsgComplementar = "Desbloqueo manual necesario";
            cleanup();
            return  ;
         }
         if ( AV8CodComplementar == 150 )
         {
            AV9MsgComplementar = "La estructura recibida por Web Services está incorrecta o vacía";
            cleanup();
            return  ;
         }
         if ( AV8CodComplementar == 151 )
         {
            AV9MsgComplementar = "CFE recibidos por el Web Service de integración.";
            cleanup();
            return  ;
         }
         // Codes 608 to 612 start from a template with numbered placeholders. Each placeholder is
         // filled with a billing indicator written as its number followed by its domain
         // description in parentheses.
         if ( AV8CodComplementar == 608 )
         {
            AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido";
            AV10TpFaturacao = 8;
            // For example, the indicator 8 is formatted by Str(8,2,0) as " 8"; Trim reduces this
            // to "8", and the description is appended to give "8 (description)".
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " ("+gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao)+")";
            // StringUtil.Format fills the template's placeholders from the nine arguments in
            // order, starting with "1"; the empty strings fill the slots the template does not
            // use.
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
            cleanup();
            return  ;
         }
         if ( AV8CodComplementar == 609 )
         {
            AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido";
            AV10TpFaturacao = 9;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " ("+gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao)+")";
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
            cleanup();
            return  ;
         }
         // Code 610 lists four indicators, 10, 5, 6 and 7, in that order. AV10TpFaturacao is
         // reused for each one, so each description must be built before the variable is
         // reassigned.
         if ( AV8CodComplementar == 610 )
         {
            AV9MsgComplementar = "El Indicador de Facturación%%1 debe ser %2 o %3 o %4 o %5 en e-Factura de exportación";
            AV10TpFaturacao = 10;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " ("+gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao)+")";
            AV10TpFaturacao = 5;
            AV13auxVarchar2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " ("+gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao)+")";
            AV10TpFaturacao = 6;
            AV14auxVarchar3 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " ("+gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao)+")";
            AV10TpFaturacao = 7;
            AV15auxVarchar4 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " ("+gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao)+")";
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, AV13auxVarchar2, AV14auxVarchar3, AV15auxVarchar4, "", "", "", "");
            cleanup();
            return  ;
         }
         if ( AV8CodComplementar == 611 )
         {
            AV9MsgComplementar = "El indicador de facturación%%1 no debe ser %2 cuando los campos precio unitário%%3 y valor total del ítem%%4 tienen valor 0";
            AV10TpFaturacao = 5;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " ("+gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao)+")";
            // Here the later placeholders receive the literals "2" and "3" rather than described
            // indicators.
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
            cleanup();
            return  ;
         }
         if ( AV8CodComplementar == 612 )
         {
            AV9MsgComplementar = "El indicador de facturación%%1 debe ser vacio o %2 cuando los campos precio unitário%%3 y el valor del ítem%%4 son informados";
            AV10TpFaturacao = 8;
            AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " ("+gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao)+")";
            AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
            cleanup();
            return  ;
         }
         // Reached only for an unrecognised code; the message stays empty.
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the message and the auxiliary strings so that a reused instance starts clean.
      /// </summary>
      public override void initialize( )
      {
         AV9MsgComplementar = "";
         AV12auxVarchar = "";
         AV13auxVarchar2 = "";
         AV14auxVarchar3 = "";
         AV15auxVarchar4 = "";
      }

      private short AV10TpFaturacao ;
      private long AV8CodComplementar ;
      private string AV9MsgComplementar ;
      private string AV12auxVarchar ;
      private string AV13auxVarchar2 ;
      private string AV14auxVarchar3 ;
      private string AV15auxVarchar4 ;
      private string aP1_MsgComplementar ;
   }

}
