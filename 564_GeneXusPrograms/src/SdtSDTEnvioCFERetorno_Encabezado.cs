/*
 * Carries four header values, EmpCodigo, MsgCod, MsgDsc and NroLinRetorno, and serializes them as
 * JSON through ToJSON, as XML or SOAP through the attributed properties, and as a DataContract
 * through the RESTInterface wrapper. Each setter stores the value and then gives the member name
 * to SetDirty, which is how assignments are tracked. The numeric fields start at zero. Only MsgDsc
 * is set explicitly, to an empty string, by both constructors. The wrapper forwards every property
 * to the wrapped instance, which its deserialization hook creates when none is present.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFERetorno.Encabezado")]
   [XmlType(TypeName="SDTEnvioCFERetorno.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFERetorno_Encabezado : GxUserType
   {
      /// <summary>
      /// Only MsgDsc needs a value here, because the long, short and int fields already default to
      /// 0.
      /// </summary>
      public SdtSDTEnvioCFERetorno_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFERetorno_Encabezado_Msgdsc = "";
      }

      /// <summary>
      /// Stores the context and resets MsgDsc through initialize. The result matches the
      /// parameterless constructor except for context.
      /// </summary>
      public SdtSDTEnvioCFERetorno_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The mapper is static and created on first use. A name with no entry in the Hashtable comes
      /// back as null.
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
      /// Writes all four values on every call, in declaration order. Numbers go out as numbers, so
      /// an untouched header still carries 0 for EmpCodigo, MsgCod and NroLinRetorno.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("MsgCod", gxTpr_Msgcod, false);
         AddObjectProperty("MsgDsc", gxTpr_Msgdsc, false);
         AddObjectProperty("NroLinRetorno", gxTpr_Nrolinretorno, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// EmpCodigo is a long, MsgCod a short (-32768 to 32767) and NroLinRetorno an int. A value
      /// taken from a wider type must fit the member's range before it is assigned.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_Encabezado_Empcodigo ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_Encabezado_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="MsgCod" )]
      [XmlElement(ElementName="MsgCod"  )]
      public short gxTpr_Msgcod
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_Encabezado_Msgcod ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_Encabezado_Msgcod = value;
            SetDirty("Msgcod");
         }
      }

      /// <summary>
      /// MsgDsc is the only reference-typed member. It is non-null after either constructor, but
      /// the setter accepts null if a caller assigns it.
      /// </summary>
      [SoapElement(ElementName="MsgDsc" )]
      [XmlElement(ElementName="MsgDsc"  )]
      public string gxTpr_Msgdsc
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_Encabezado_Msgdsc ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_Encabezado_Msgdsc = value;
            SetDirty("Msgdsc");
         }
      }

      [SoapElement(ElementName="NroLinRetorno" )]
      [XmlElement(ElementName="NroLinRetorno"  )]
      public int gxTpr_Nrolinretorno
      {
         get {
            return gxTv_SdtSDTEnvioCFERetorno_Encabezado_Nrolinretorno ;
         }
         set {
            gxTv_SdtSDTEnvioCFERetorno_Encabezado_Nrolinretorno = value;
            SetDirty("Nrolinretorno");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only MsgDsc. Numeric values set earlier are kept if this is called again.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFERetorno_Encabezado_Msgdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTEnvioCFERetorno_Encabezado_Empcodigo ;
      protected short gxTv_SdtSDTEnvioCFERetorno_Encabezado_Msgcod ;
      protected string gxTv_SdtSDTEnvioCFERetorno_Encabezado_Msgdsc ;
      protected int gxTv_SdtSDTEnvioCFERetorno_Encabezado_Nrolinretorno ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Orders 0 to 3 fix the element sequence EmpCodigo, MsgCod, MsgDsc, NroLinRetorno in REST
   /// payloads.
   /// </summary>
   [DataContract(Name="SDTEnvioCFERetorno.Encabezado" , Namespace="")]
   public class SdtSDTEnvioCFERetorno_Encabezado_RESTInterface : GxGenericCollectionItem<SdtSDTEnvioCFERetorno_Encabezado>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEnvioCFERetorno_Encabezado_RESTInterface( ) : base()
      {
      }

      public SdtSDTEnvioCFERetorno_Encabezado_RESTInterface( SdtSDTEnvioCFERetorno_Encabezado psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// Assignments made through the wrapper go through the wrapped instance's setter, so SetDirty
      /// is recorded there as well.
      /// </summary>
      [DataMember( Name="EmpCodigo", Order=0 )]
      public long gxTpr_Empcodigo
      {
         get {
            return sdt.gxTpr_Empcodigo ;
         }

         set {
            sdt.gxTpr_Empcodigo = value;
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

      [DataMember( Name="NroLinRetorno", Order=3 )]
      public int gxTpr_Nrolinretorno
      {
         get {
            return sdt.gxTpr_Nrolinretorno ;
         }

         set {
            sdt.gxTpr_Nrolinretorno = value;
         }
      }

      /// <summary>
      /// Casts the base Sdt to the header type. The cast throws if Sdt holds some other object.
      /// </summary>
      public SdtSDTEnvioCFERetorno_Encabezado sdt
      {
         get {
            return (SdtSDTEnvioCFERetorno_Encabezado)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not call constructors. Without this hook, sdt would be
      /// null when the first member setter forwards to it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEnvioCFERetorno_Encabezado() ;
         }
      }
      #endregion
   }
   #endregion
}
