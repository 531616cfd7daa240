/*
 * Seeds the Funcionalidades table with six feature rows. Each row has a type code, a Spanish
 * description, a status, an entity code, an all-active flag and a parameter object serialized to
 * JSON. ExecutePrivate fills the AV working fields for one feature and then calls S111, which
 * copies them into the cursor buffers and runs the INSERT defined by inicializa__default as cursor
 * 0. The inserts run in sequence on one provider, and cleanup commits them together at the end. An
 * exception during an insert is reported through the ErrorCode and ErrorDsc outputs.
 */
using System;
using GeneXus.Expressions;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.funcionalidades {
   public class inicializa : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the configured data stores, so IsMain
      /// is true and cleanup will close the connections it opened.
      /// </summary>
      public inicializa( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and its connections, and IsMain false keeps
      /// cleanup from closing them.
      /// </summary>
      public inicializa( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Outputs start at 0 and empty, initialize creates fresh parameter objects and the insert
      /// provider, and ExecutePrivate performs the inserts before the outputs are copied back.
      /// ErrorCode stays 0 unless an insert throws, in which case it becomes 101.
      /// </summary>
      public void execute( out short aP0_ErrorCode ,
                           out string aP1_ErrorDsc )
      {
         this.AV9ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP0_ErrorCode=this.AV9ErrorCode;
         aP1_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// Call form that returns the error description and passes the code through the out
      /// parameter; the description's out value lands in the aP1_ErrorDsc field.
      /// </summary>
      public string executeUdp( out short aP0_ErrorCode )
      {
         execute(out aP0_ErrorCode, out aP1_ErrorDsc);
         return AV10ErrorDsc ;
      }

      /// <summary>
      /// Same outputs as execute, but the run goes through SubmitImpl instead of calling initialize
      /// and ExecutePrivate here; the values are read back as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
      {
         this.AV9ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         SubmitImpl();
         aP0_ErrorCode=this.AV9ErrorCode;
         aP1_ErrorDsc=this.AV10ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         AV15FuncTipo = 1;
         // The name is the domain's description for the type code, and the FuncNombre column holds
         // at most 60 characters.
         AV22FuncNombre = gxdomaintipofuncionalidade.getDescription(context,AV15FuncTipo);
         AV12FuncDesc = "Nuevo flujo de comunicación con el POP3 utilizando el MailKit.dll.";
         AV14FuncEstado = "A";
         AV13FuncEntidade = 1;
         AV11FuncActivoTodos = "S";
         // 20971520 is 20 × 1024 × 1024.
         AV17SDTParametrosPOP3.gxTpr_Limiteemail = 20971520;
         // The extension whitelist starts with the single entry xml.
         AV17SDTParametrosPOP3.gxTpr_Extensionwhitelist.Add("xml", 0);
         // The parameter object is stored as JSON text in the nullable FuncParametros column,
         // which the cursor declares with up to 2097152 characters.
         AV16FuncParametros = AV17SDTParametrosPOP3.ToJSonString(false, true);
         /* Execute user subroutine: 'CARGA.FUNCIONALIDADE' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Type 2 carries the password rules: minimum length 8, with uppercase, lowercase and
         // digit checks on, each with its character-class regex; the special-character check is
         // off but its regex is still stored.
         AV15FuncTipo = 2;
         AV22FuncNombre = gxdomaintipofuncionalidade.getDescription(context,AV15FuncTipo);
         AV12FuncDesc = "Obliga que las contraseñas cumplan con una determinada política.";
         AV14FuncEstado = "I";
         AV13FuncEntidade = 3;
         AV11FuncActivoTodos = "S";
         AV18SDTParametrosPoliticaSenha.gxTpr_Minimocaracteres = 8;
         AV18SDTParametrosPoliticaSenha.gxTpr_Ismaiuscula = true;
         AV18SDTParametrosPoliticaSenha.gxTpr_Maiuscularegex = "[A-Z]";
         AV18SDTParametrosPoliticaSenha.gxTpr_Isminuscula = true;
         AV18SDTParametrosPoliticaSenha.gxTpr_Minuscularegex = "[a-z]";
         AV18SDTParametrosPoliticaSenha.gxTpr_Isnumero = true;
         AV18SDTParametrosPoliticaSenha.gxTpr_Numeroregex = "[0-9]";
         AV18SDTParametrosPoliticaSenha.gxTpr_Isespeciais = false;
         AV18SDTParametrosPoliticaSenha.gxTpr_Especiaisregex = "[*.!@#$%^&(){}[\\]:;<>,.?\\/~`_+\\-=|\\\\\"\']";
         AV16FuncParametros = AV18SDTParametrosPoliticaSenha.ToJSonString(false, true);
         /* Execute user subroutine: 'CARGA.FUNCIONALIDADE' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Types 3, 4, 5 and 7 follow the same pattern; only the parameter object and its numbers
         // change.
         AV15FuncTipo = 3;
         AV22FuncNombre = gxdomaintipofuncionalidade.getDescription(context,AV15FuncTipo);
         AV12FuncDesc = "Almacena el historial de las contraseñas. Eso permite que el usuario no utilice la misma contraseña en un determinado intervalo de tiempo.";
         AV14FuncEstado = "I";
         AV13FuncEntidade = 3;
         AV11FuncActivoTodos = "S";
         AV19SDTParametrosHistorialContrasena.gxTpr_Limitedias = 180;
         AV16FuncParametros = AV19SDTParametrosHistorialContrasena.ToJSonString(false, true);
         /* Execute user subroutine: 'CARGA.FUNCIONALIDADE' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV15FuncTipo = 4;
         AV22FuncNombre = gxdomaintipofuncionalidade.getDescription(context,AV15FuncTipo);
         AV12FuncDesc = "Determina si la contraseña del usuario tendrá un vencimiento.";
         AV14FuncEstado = "I";
         AV13FuncEntidade = 3;
         AV11FuncActivoTodos = "S";
         AV21SDTParametrosVencContrasena.gxTpr_Diasexpiracao = 90;
         AV16FuncParametros = AV21SDTParametrosVencContrasena.ToJSonString(false, true);
         /* Execute user subroutine: 'CARGA.FUNCIONALIDADE' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV15FuncTipo = 5;
         AV22FuncNombre = gxdomaintipofuncionalidade.getDescription(context,AV15FuncTipo);
         AV12FuncDesc = "Permite bloquear a un usuario después de algunos intentos no válidos de inicio de sesión.";
         AV14FuncEstado = "I";
         AV13FuncEntidade = 3;
         AV11FuncActivoTodos = "S";
         AV20SDTParametrosBloquearUsuario.gxTpr_Tentativasmin = 3;
         AV20SDTParametrosBloquearUsuario.gxTpr_Tentativasmax = 5;
         AV16FuncParametros = AV20SDTParametrosBloquearUsuario.ToJSonString(false, true);
         /* Execute user subroutine: 'CARGA.FUNCIONALIDADE' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Type 6 is not seeded here; the sequence goes from 5 to 7.
         AV15FuncTipo = 7;
         AV22FuncNombre = gxdomaintipofuncionalidade.getDescription(context,AV15FuncTipo);
         AV12FuncDesc = "Este proceso verifica los e-mails de los usuarios del sistema. Esto significa que si un usuario es creado con un e-mail inválido este usuario no podrá iniciar sesión en la aplicación.";
         AV14FuncEstado = "I";
         AV13FuncEntidade = 3;
         AV11FuncActivoTodos = "S";
         AV23SDTParametrosValidaUsuario.gxTpr_Limitediasliberacaousuario = 10;
         AV23SDTParametrosValidaUsuario.gxTpr_Limitediasconfirmacaousuario = 15;
         AV16FuncParametros = AV23SDTParametrosValidaUsuario.ToJSonString(false, true);
         /* Execute user subroutine: 'CARGA.FUNCIONALIDADE' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Reached after all six inserts; cleanup commits them and ends the program.
         cleanup();
      }

      /// <summary>
      /// Inserts one Funcionalidades row from the current AV fields. The values are copied into the
      /// A fields because those are the buffers handed to cursor 0, in the order its ParDef list
      /// declares them.
      /// </summary>
      protected void S111( )
      {
         /* 'CARGA.FUNCIONALIDADE' Routine */
         returnInSub = false;
         try
         {
            A2017FuncTipo = AV15FuncTipo;
            A2039FuncNombre = AV22FuncNombre;
            A2018FuncDesc = AV12FuncDesc;
            A2019FuncEstado = AV14FuncEstado;
            A2020FuncEntidade = AV13FuncEntidade;
            A2021FuncActivoTodos = AV11FuncActivoTodos;
            A2038FuncParametros = AV16FuncParametros;
            // False means the parameters JSON is sent as a value, not as NULL; the flag travels
            // just before the value in the parameter array.
            n2038FuncParametros = false;
            /* Using cursor P019Z2 */
            pr_default.execute(0, new Object[] {A2017FuncTipo, A2039FuncNombre, A2018FuncDesc, A2019FuncEstado, A2020FuncEntidade, A2021FuncActivoTodos, n2038FuncParametros, A2038FuncParametros});
            pr_default.close(0);
            // Marks the Funcionalidades table as updated for the provider's smart cache after each
            // insert.
            pr_default.SmartCacheProvider.SetUpdated("Funcionalidades");
            // Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; these go to
            // the context and Gx_emsg, not to the procedure's outputs.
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
         catch ( Exception e )
         {
            // Builds the description from the program name, the code padded by Str to width 3, and
            // the exception text, e.g. [Funcionalidades.Inicializa] 101 - General exceptión [
            // <exception text> ]. Control then returns to ExecutePrivate, which goes on with the
            // next feature, and a later successful insert does not clear these values.
            AV9ErrorCode = 101;
            AV10ErrorDsc = "General exceptión";
            AV8AuxErrorDsc = e.ToString();
            AV10ErrorDsc = "[" + StringUtil.Trim( AV24Pgmname) + "] " + StringUtil.Str( (decimal)(AV9ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV10ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
         }
      }

      /// <summary>
      /// Commits the pending inserts under the name funcionalidades.inicializa, then closes
      /// cursors; connections are closed only when this procedure owns its context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "funcionalidades.inicializa",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Runs before each execute: blanks the working strings and creates new parameter objects, so
      /// values from an earlier run are not carried over. It also builds pr_default over
      /// inicializa__default, whose cursor 0 is the INSERT, and sets the program name used in error
      /// text.
      /// </summary>
      public override void initialize( )
      {
         AV10ErrorDsc = "";
         AV22FuncNombre = "";
         AV12FuncDesc = "";
         AV14FuncEstado = "";
         AV11FuncActivoTodos = "";
         AV17SDTParametrosPOP3 = new SdtSDTParametrosPOP3(context);
         AV16FuncParametros = "";
         AV18SDTParametrosPoliticaSenha = new SdtSDTParametrosPoliticaSenha(context);
         AV19SDTParametrosHistorialContrasena = new SdtSDTParametrosHistorialContrasena(context);
         AV21SDTParametrosVencContrasena = new SdtSDTParametrosVencContrasena(context);
         AV20SDTParametrosBloquearUsuario = new SdtSDTParametrosBloquearUsuario(context);
         AV23SDTParametrosValidaUsuario = new SdtSDTParametrosValidaUsuario(context);
         A2039FuncNombre = "";
         A2018FuncDesc = "";
         A2019FuncEstado = "";
         A2021FuncActivoTodos = "";
         A2038FuncParametros = "";
         Gx_emsg = "";
         AV8AuxErrorDsc = "";
         AV24Pgmname = "";
         pr_default = new DataStoreProvider(context, new inicializa__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         AV24Pgmname = "Funcionalidades.Inicializa";
         /* GeneXus formulas. */
         AV24Pgmname = "Funcionalidades.Inicializa";
      }

      private short AV9ErrorCode ;
      private short AV15FuncTipo ;
      private short AV13FuncEntidade ;
      private short A2017FuncTipo ;
      private short A2020FuncEntidade ;
      private int GX_INS261 ;
      private string Gx_emsg ;
      private string AV24Pgmname ;
      private bool returnInSub ;
      private bool n2038FuncParametros ;
      private string AV16FuncParametros ;
      private string A2038FuncParametros ;
      private string AV10ErrorDsc ;
      private string AV22FuncNombre ;
      private string AV12FuncDesc ;
      private string AV14FuncEstado ;
      private string AV11FuncActivoTodos ;
      private string A2039FuncNombre ;
      private string A2018FuncDesc ;
      private string A2019FuncEstado ;
      private string A2021FuncActivoTodos ;
      private string AV8AuxErrorDsc ;
      private IDataStoreProvider pr_default ;
      private GeneXus.Data.IGxDataStore dsDashboards ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtSDTParametrosPOP3 AV17SDTParametrosPOP3 ;
      private SdtSDTParametrosPoliticaSenha AV18SDTParametrosPoliticaSenha ;
      private SdtSDTParametrosHistorialContrasena AV19SDTParametrosHistorialContrasena ;
      private SdtSDTParametrosVencContrasena AV21SDTParametrosVencContrasena ;
      private SdtSDTParametrosBloquearUsuario AV20SDTParametrosBloquearUsuario ;
      private SdtSDTParametrosValidaUsuario AV23SDTParametrosValidaUsuario ;
      private short aP0_ErrorCode ;
      private string aP1_ErrorDsc ;
   }

   /// <summary>
   /// Defines the procedure's only cursor, an INSERT into Funcionalidades with seven typed
   /// parameters.
   /// </summary>
   public class inicializa__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one UpdateCursor at index 0, which is the cursor pr_default.execute(0, ...) runs;
      /// the definitions are created on the first call.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so once built the definitions are shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Parameter sizes bound the values: name 60, description 300, status and all-active
            // flag 1 character each, type 3 digits, entity 2 digits.
            def= new CursorDef[] {
                new CursorDef("P019Z2", "INSERT INTO [Funcionalidades]([FuncTipo], [FuncNombre], [FuncDesc], [FuncEstado], [FuncEntidade], [FuncActivoTodos], [FuncParametros]) VALUES(@FuncTipo, @FuncNombre, @FuncDesc, @FuncEstado, @FuncEntidade, @FuncActivoTodos, @FuncParametros)", GxErrorMask.GX_NOMASK, new Object[] {new ParDef("@FuncTipo", GXType.Int16, 3, 0) ,new ParDef("@FuncNombre", GXType.NVarChar, 60, 0) ,new ParDef("@FuncDesc", GXType.NVarChar, 300, 0) ,new ParDef("@FuncEstado", GXType.NVarChar, 1, 0) ,new ParDef("@FuncEntidade", GXType.Int16, 2, 0) ,new ParDef("@FuncActivoTodos", GXType.NVarChar, 1, 0) ,new ParDef("@FuncParametros", GXType.NVarChar, 2097152, 0){ Nullable=true}} )
             };
         }
      }

      /// <summary>
      /// Empty because the INSERT returns no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
