/*
 * Carries the result for one document: CFENumero as an int, CFENumReferencia as a long, CFESerie
 * as a string, CFETipo as a short, plus a MsgCod and MsgDsc pair. It maps these to XML, SOAP and
 * JSON element names. Setters store the value and then call SetDirty, and ToJSON emits every field
 * in a fixed order. The RESTInterface class wraps an instance for DataContract serialization and
 * forwards each property to it. It creates the wrapped object during deserialization, so the
 * forwarding never runs against null. Both string fields start empty and the numeric fields start
 * at 0.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTImpresionDelSocioRetorno.RepImpresa")]
   [XmlType(TypeName="SDTImpresionDelSocioRetorno.RepImpresa" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTImpresionDelSocioRetorno_RepImpresa : GxUserType
   {
      /// <summary>
      /// Parameterless form, needed by XmlSerializer. It sets both strings to empty itself rather
      /// than calling initialize, and it assigns no context.
      /// </summary>
      public SdtSDTImpresionDelSocioRetorno_RepImpresa( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Cfeserie = "";
         gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Msgdsc = "";
      }

      /// <summary>
      /// The context is assigned first. initialize then empties CFESerie and MsgDsc, giving the
      /// same starting state as the parameterless constructor.
      /// </summary>
      public SdtSDTImpresionDelSocioRetorno_RepImpresa( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The mapper Hashtable is static, so it is shared by every instance and created lazily on
      /// the first call. Nothing here ever fills it, so every key misses and the result is null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// includeState is ignored. All six values are always added in this sequence, including
      /// defaults, so an unset CFENumero appears as 0 and an unset CFESerie as an empty string.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFENumReferencia", gxTpr_Cfenumreferencia, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("MsgCod", gxTpr_Msgcod, false);
         AddObjectProperty("MsgDsc", gxTpr_Msgdsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Stored as a 32-bit int, so the range is -2147483648 to 2147483647. A caller holding a
      /// larger long value must narrow it before assigning.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Cfenumero ;
         }
         set {
            gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      /// <summary>
      /// Unlike CFENumero, this is a 64-bit long. Copying it into an int elsewhere would require an
      /// explicit cast.
      /// </summary>
      [SoapElement(ElementName="CFENumReferencia" )]
      [XmlElement(ElementName="CFENumReferencia"  )]
      public long gxTpr_Cfenumreferencia
      {
         get {
            return gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Cfenumreferencia ;
         }
         set {
            gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Cfenumreferencia = value;
            SetDirty("Cfenumreferencia");
         }
      }

      /// <summary>
      /// A null assigned here is stored as is. Only the constructors and initialize guarantee an
      /// empty string.
      /// </summary>
      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Cfeserie ;
         }
         set {
            gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// A 16-bit short, with values from -32768 to 32767. An int argument such as 101 must be cast
      /// to short by the caller, because C# does not narrow implicitly.
      /// </summary>
      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Cfetipo ;
         }
         set {
            gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// Also a short, with the same -32768 to 32767 range as CFETipo.
      /// </summary>
      [SoapElement(ElementName="MsgCod" )]
      [XmlElement(ElementName="MsgCod"  )]
      public short gxTpr_Msgcod
      {
         get {
            return gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Msgcod ;
         }
         set {
            gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Msgcod = value;
            SetDirty("Msgcod");
         }
      }

      /// <summary>
      /// The SetDirty name is Msgdsc, which differs in case from the element name MsgDsc. Any code
      /// that looks up dirty flags must use this spelling.
      /// </summary>
      [SoapElement(ElementName="MsgDsc" )]
      [XmlElement(ElementName="MsgDsc"  )]
      public string gxTpr_Msgdsc
      {
         get {
            return gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Msgdsc ;
         }
         set {
            gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Msgdsc = value;
            SetDirty("Msgdsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the two string fields. The numeric fields keep whatever values they already
      /// hold.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Cfeserie = "";
         gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Msgdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Cfenumero ;
      protected long gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Cfenumreferencia ;
      protected string gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Cfeserie ;
      protected short gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Cfetipo ;
      protected short gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Msgcod ;
      protected string gxTv_SdtSDTImpresionDelSocioRetorno_RepImpresa_Msgdsc ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// REST-facing wrapper. The DataMember Order values 0 to 5 fix the serialized sequence to match
   /// the order ToJSON uses. IRequiresSessionState gives the handling request session access in
   /// ASP.NET.
   /// </summary>
   [DataContract(Name="SDTImpresionDelSocioRetorno.RepImpresa" , Namespace="")]
   public class SdtSDTImpresionDelSocioRetorno_RepImpresa_RESTInterface : GxGenericCollectionItem<SdtSDTImpresionDelSocioRetorno_RepImpresa>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTImpresionDelSocioRetorno_RepImpresa_RESTInterface( ) : base()
      {
      }

      public SdtSDTImpresionDelSocioRetorno_RepImpresa_RESTInterface( SdtSDTImpresionDelSocioRetorno_RepImpresa psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="CFENumero", Order=0 )]
      public int gxTpr_Cfenumero
      {
         get {
            return sdt.gxTpr_Cfenumero ;
         }

         set {
            sdt.gxTpr_Cfenumero = value;
         }
      }

      [DataMember( Name="CFENumReferencia", Order=1 )]
      public long gxTpr_Cfenumreferencia
      {
         get {
            return sdt.gxTpr_Cfenumreferencia ;
         }

         set {
            sdt.gxTpr_Cfenumreferencia = value;
         }
      }

      [DataMember( Name="CFESerie", Order=2 )]
      public string gxTpr_Cfeserie
      {
         get {
            return sdt.gxTpr_Cfeserie ;
         }

         set {
            sdt.gxTpr_Cfeserie = value;
         }
      }

      [DataMember( Name="CFETipo", Order=3 )]
      public short gxTpr_Cfetipo
      {
         get {
            return sdt.gxTpr_Cfetipo ;
         }

         set {
            sdt.gxTpr_Cfetipo = value;
         }
      }

      [DataMember( Name="MsgCod", Order=4 )]
      public short gxTpr_Msgcod
      {
         get {
            return sdt.gxTpr_Msgcod ;
         }

         set {
            sdt.gxTpr_Msgcod = value;
         }
      }

      [DataMember( Name="MsgDsc", Order=5 )]
      public string gxTpr_Msgdsc
      {
         get {
            return sdt.gxTpr_Msgdsc ;
         }

         set {
            sdt.gxTpr_Msgdsc = value;
         }
      }

      /// <summary>
      /// Casts the base's Sdt to this element type. Every forwarding property depends on this being
      /// non-null.
      /// </summary>
      public SdtSDTImpresionDelSocioRetorno_RepImpresa sdt
      {
         get {
            return (SdtSDTImpresionDelSocioRetorno_RepImpresa)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// This OnDeserializing callback runs before DataContractSerializer assigns any member.
      /// Because that serializer does not run constructors, sdt would otherwise be null and the
      /// first forwarded setter would throw.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTImpresionDelSocioRetorno_RepImpresa() ;
         }
      }
      #endregion
   }
   #endregion
}
