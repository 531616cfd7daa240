/*
 * Finds the value of the metodosapi domain whose description equals the given text and returns it
 * through the ref argument. gxdomainmetodosapi supplies both the list of values and each value's
 * description in the current context.
 */
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
    public class pnuc538 : GXProcedure
    {
        public pnuc538( )
        {
            context = new GxContext( ) ;
            DataStoreUtil.LoadDataStores( context);
            IsMain = true;
            context.SetDefaultTheme("Blank", false);
      }

        public pnuc538(IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void execute( string aP0_Metodo ,
                             ref short aP1_MetodosAPI )
      {
         AV9Metodo = aP0_Metodo;
         AV10MetodosAPI = aP1_MetodosAPI;
         initialize();
         ExecutePrivate();
         aP1_MetodosAPI=AV10MetodosAPI;
      }

      /// <summary>
      /// Passes the aP1_MetodosAPI field as the starting value; it is 0 on a new instance, so a
      /// first call with no match returns 0.
      /// </summary>
      public short executeUdp( string aP0_Metodo )
      {
         execute(aP0_Metodo, ref aP1_MetodosAPI);
         return AV10MetodosAPI ;
      }

      public void executeSubmit( string aP0_Metodo ,
                                 ref short aP1_MetodosAPI )
      {
         AV9Metodo = aP0_Metodo;
         AV10MetodosAPI = aP1_MetodosAPI;
         SubmitImpl();
         aP1_MetodosAPI=AV10MetodosAPI;
      }

      protected override void ExecutePrivate( )
      {
         // The index starts at 1 because the loop reads GetNumeric from 1 up to Count.
         AV12GXV2 = 1;
         AV11GXV1 = gxdomainmetodosapi.getValues();
         while ( AV12GXV2 <= AV11GXV1.Count )
         {
            AV8AuxMetodosAPI = AV11GXV1.GetNumeric(AV12GXV2);
            // The first value whose description matches wins, and the loop stops there. With no
            // match, or an empty value list, the ref argument comes back as it went in. Example:
            // if the second value's description equals Metodo, the loop stops at index 2 and
            // returns that value.
            if ( StringUtil.StrCmp(AV9Metodo, gxdomainmetodosapi.getDescription(context,(short)(AV8AuxMetodosAPI))) == 0 )
            {
               AV10MetodosAPI = AV8AuxMetodosAPI;
               if (true) break;
            }
            AV12GXV2 = (int)(AV12GXV2+1);
         }
         cleanup();
      }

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
         AV11GXV1 = new GxSimpleCollection<short>();
      }

      private short AV10MetodosAPI ;
      private short AV8AuxMetodosAPI ;
      private int AV12GXV2 ;
      private string AV9Metodo ;
      private short aP1_MetodosAPI ;
      private GxSimpleCollection<short> AV11GXV1 ;
   }

}
