/*
 * Wraps a SdtSDTParametrosValidaUsuario for data contract serialization, with its two values named
 * LimiteDiasLiberacaoUsuario and LimiteDiasConfirmacaoUsuario. Reads and writes pass through to
 * the wrapped object held by the base class, so setting a value here changes that object directly.
 */
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace GeneXus.Programs.funcionalidades
{
   [DataContract(Name = @"SDTParametrosValidaUsuario", Namespace = "")]
   public class SdtSDTParametrosValidaUsuario_RESTInterface : GxGenericCollectionItem<SdtSDTParametrosValidaUsuario>, IRequiresSessionState
   {
      public SdtSDTParametrosValidaUsuario_RESTInterface( ) : base()
      {
      }

      public SdtSDTParametrosValidaUsuario_RESTInterface( SdtSDTParametrosValidaUsuario psdt ) : base(psdt)
      {
      }

      #region Json

      /// <summary>
      /// Order 0 and 1 put LimiteDiasLiberacaoUsuario before LimiteDiasConfirmacaoUsuario in
      /// serialized output.
      /// </summary>
      [DataMember( Name = "LimiteDiasLiberacaoUsuario" , Order = 0 )]
      public  short gxTpr_Limitediasliberacaousuario
      {
         get {
            return sdt.gxTpr_Limitediasliberacaousuario ;
         }

         set {
            sdt.gxTpr_Limitediasliberacaousuario = value;
         }
      }

      [DataMember( Name = "LimiteDiasConfirmacaoUsuario" , Order = 1 )]
      public  short gxTpr_Limitediasconfirmacaousuario
      {
         get {
            return sdt.gxTpr_Limitediasconfirmacaousuario ;
         }

         set {
            sdt.gxTpr_Limitediasconfirmacaousuario = value;
         }
      }

      #endregion

      #region Sdt

      /// <summary>
      /// Casts the base Sdt to the concrete type, so every property above works on the same object.
      /// </summary>
      public SdtSDTParametrosValidaUsuario sdt
      {
         get {
            return (SdtSDTParametrosValidaUsuario)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Deserialization skips constructors. This creates an empty wrapped object first so the
      /// member setters have something to write to.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTParametrosValidaUsuario() ;
         }
      }
      #endregion
   }
}
