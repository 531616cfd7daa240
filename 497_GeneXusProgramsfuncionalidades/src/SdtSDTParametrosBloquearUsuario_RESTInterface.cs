/*
 * Wraps a SdtSDTParametrosBloquearUsuario for data contract serialization, exposing its two values
 * as TentativasMin and TentativasMax in that order. Every property reads and writes straight
 * through to the wrapped object held by the base class, so the wrapper keeps no values of its own.
 */
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace GeneXus.Programs.funcionalidades
{
   [DataContract(Name = @"SDTParametrosBloquearUsuario", Namespace = "")]
   public class SdtSDTParametrosBloquearUsuario_RESTInterface : GxGenericCollectionItem<SdtSDTParametrosBloquearUsuario>, IRequiresSessionState
   {
      public SdtSDTParametrosBloquearUsuario_RESTInterface( ) : base()
      {
      }

      public SdtSDTParametrosBloquearUsuario_RESTInterface( SdtSDTParametrosBloquearUsuario psdt ) : base(psdt)
      {
      }

      #region Json

      /// <summary>
      /// Order fixes the position in serialized output: TentativasMin always comes before
      /// TentativasMax.
      /// </summary>
      [DataMember( Name = "TentativasMin" , Order = 0 )]
      public  short gxTpr_Tentativasmin
      {
         get {
            return sdt.gxTpr_Tentativasmin ;
         }

         set {
            sdt.gxTpr_Tentativasmin = value;
         }
      }

      [DataMember( Name = "TentativasMax" , Order = 1 )]
      public  short gxTpr_Tentativasmax
      {
         get {
            return sdt.gxTpr_Tentativasmax ;
         }

         set {
            sdt.gxTpr_Tentativasmax = value;
         }
      }

      #endregion

      #region Sdt

      /// <summary>
      /// Casts the base Sdt to the concrete type; if Sdt holds some other type, the cast throws
      /// InvalidCastException.
      /// </summary>
      public SdtSDTParametrosBloquearUsuario sdt
      {
         get {
            return (SdtSDTParametrosBloquearUsuario)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data contract deserialization does not run constructors. This method ensures there is a
      /// wrapped object before any member is set, because the property setters dereference sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTParametrosBloquearUsuario() ;
         }
      }
      #endregion
   }
}
