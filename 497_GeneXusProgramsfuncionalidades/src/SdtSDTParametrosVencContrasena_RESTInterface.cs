/*
 * Wraps a SdtSDTParametrosVencContrasena for data contract serialization, exposing DiasExpiracao
 * as its only member. Reads and writes go straight to the wrapped object held by the base class.
 */
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace GeneXus.Programs.funcionalidades
{
   [DataContract(Name = @"SDTParametrosVencContrasena", Namespace = "")]
   public class SdtSDTParametrosVencContrasena_RESTInterface : GxGenericCollectionItem<SdtSDTParametrosVencContrasena>, IRequiresSessionState
   {
      public SdtSDTParametrosVencContrasena_RESTInterface( ) : base()
      {
      }

      public SdtSDTParametrosVencContrasena_RESTInterface( SdtSDTParametrosVencContrasena psdt ) : base(psdt)
      {
      }

      #region Json

      /// <summary>
      /// The only member, at order 0. Its getter and setter dereference sdt, so the wrapped object
      /// must exist before either is used.
      /// </summary>
      [DataMember( Name = "DiasExpiracao" , Order = 0 )]
      public  short gxTpr_Diasexpiracao
      {
         get {
            return sdt.gxTpr_Diasexpiracao ;
         }

         set {
            sdt.gxTpr_Diasexpiracao = value;
         }
      }

      #endregion

      #region Sdt

      public SdtSDTParametrosVencContrasena sdt
      {
         get {
            return (SdtSDTParametrosVencContrasena)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Constructors are skipped during data contract deserialization, so this supplies an empty
      /// wrapped object before DiasExpiracao is set.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTParametrosVencContrasena() ;
         }
      }
      #endregion
   }
}
