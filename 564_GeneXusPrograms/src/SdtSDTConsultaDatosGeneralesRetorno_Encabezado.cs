/*
 * Holds a three-member header record (EmpRUT text, MsgCod short, MsgDsc text) and exposes it as
 * XML/SOAP through the attributed gxTpr_ properties, as JSON through ToJSON, and as a WCF data
 * contract through the REST wrapper. Setters on the main class store into protected fields and
 * pass the member name to SetDirty. The wrapper stores nothing itself and forwards every property
 * to the wrapped instance, so both views share the same fields.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaDatosGeneralesRetorno.Encabezado")]
   [XmlType(TypeName="SDTConsultaDatosGeneralesRetorno.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaDatosGeneralesRetorno_Encabezado : GxUserType
   {
      /// <summary>
      /// context stays null here. Both strings start empty and MsgCod starts at 0, the same state
      /// that initialize produces.
      /// </summary>
      public SdtSDTConsultaDatosGeneralesRetorno_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado_Emprut = "";
         gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado_Msgdsc = "";
      }

      public SdtSDTConsultaDatosGeneralesRetorno_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Nothing in this class adds entries to the private static mapper, so every lookup returns
      /// null. The table is created on the first call and shared by all instances.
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
      /// includeState is ignored. All three members are always emitted, with MsgCod written as 0
      /// when it was never set.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpRUT", gxTpr_Emprut, false);
         AddObjectProperty("MsgCod", gxTpr_Msgcod, false);
         AddObjectProperty("MsgDsc", gxTpr_Msgdsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpRUT" )]
      [XmlElement(ElementName="EmpRUT"  )]
      public string gxTpr_Emprut
      {
         get {
            return gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado_Emprut ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado_Emprut = value;
            SetDirty("Emprut");
         }
      }

      [SoapElement(ElementName="MsgCod" )]
      [XmlElement(ElementName="MsgCod"  )]
      public short gxTpr_Msgcod
      {
         get {
            return gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado_Msgcod ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado_Msgcod = value;
            SetDirty("Msgcod");
         }
      }

      [SoapElement(ElementName="MsgDsc" )]
      [XmlElement(ElementName="MsgDsc"  )]
      public string gxTpr_Msgdsc
      {
         get {
            return gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado_Msgdsc ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado_Msgdsc = value;
            SetDirty("Msgdsc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado_Emprut = "";
         gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado_Msgdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table serves every instance.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado_Emprut ;
      protected short gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado_Msgcod ;
      protected string gxTv_SdtSDTConsultaDatosGeneralesRetorno_Encabezado_Msgdsc ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Each DataMember forwards to the wrapped instance in the order EmpRUT, MsgCod, MsgDsc, so
   /// writes go through the main class's setters and their SetDirty calls.
   /// </summary>
   [DataContract(Name="SDTConsultaDatosGeneralesRetorno.Encabezado" , Namespace="")]
   public class SdtSDTConsultaDatosGeneralesRetorno_Encabezado_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaDatosGeneralesRetorno_Encabezado>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTConsultaDatosGeneralesRetorno_Encabezado_RESTInterface( ) : base()
      {
      }

      public SdtSDTConsultaDatosGeneralesRetorno_Encabezado_RESTInterface( SdtSDTConsultaDatosGeneralesRetorno_Encabezado psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="EmpRUT", Order=0 )]
      public string gxTpr_Emprut
      {
         get {
            return sdt.gxTpr_Emprut ;
         }

         set {
            sdt.gxTpr_Emprut = value;
         }
      }

      [DataMember( Name="MsgCod", Order=1 )]
      public short gxTpr_Msgcod
      {
         get {
            return sdt.gxTpr_Msgcod ;
         }

         set {
            sdt.gxTpr_Msgcod = value;
         }
      }

      [DataMember( Name="MsgDsc", Order=2 )]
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
      /// Casts the base Sdt value to this record type, and a null Sdt gives null.
      /// </summary>
      public SdtSDTConsultaDatosGeneralesRetorno_Encabezado sdt
      {
         get {
            return (SdtSDTConsultaDatosGeneralesRetorno_Encabezado)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// This runs before DataContractSerializer sets any member. Because that serializer skips
      /// constructors, Sdt would otherwise be null, and the forwarding setters would throw
      /// NullReferenceException.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaDatosGeneralesRetorno_Encabezado() ;
         }
      }
      #endregion
   }
   #endregion
}
