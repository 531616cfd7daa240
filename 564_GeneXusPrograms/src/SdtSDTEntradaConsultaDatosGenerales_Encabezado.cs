/*
 * Holds three string values and serializes them in two forms. One is a GxUserType read through its
 * gxTpr_ properties for XML, SOAP and JSON. The other is a REST data contract whose properties
 * forward every read and write to a wrapped instance of that type. Every setter stores the value
 * and then calls SetDirty, so writes through either form take the same path. Both constructors
 * leave each field as an empty string rather than null.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEntradaConsultaDatosGenerales.Encabezado")]
   [XmlType(TypeName="SDTEntradaConsultaDatosGenerales.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEntradaConsultaDatosGenerales_Encabezado : GxUserType
   {
      /// <summary>
      /// Serializers need a public parameterless constructor. This one does not assign context, and
      /// it empties the fields inline instead of calling initialize.
      /// </summary>
      public SdtSDTEntradaConsultaDatosGenerales_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado_Empck = "";
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado_Empcodigo = "";
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado_Emppk = "";
      }

      public SdtSDTEntradaConsultaDatosGenerales_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Looks the name up in one table shared by every instance, because mapper is static. The
      /// table is created on the first call. For a key the table does not hold, the Hashtable
      /// indexer yields null rather than throwing.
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
      /// Writes EmpCK, EmpCodigo and EmpPK in that order, reading each through its getter so the
      /// output matches what the properties return.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCK", gxTpr_Empck, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpPK", gxTpr_Emppk, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCK" )]
      [XmlElement(ElementName="EmpCK"  )]
      public string gxTpr_Empck
      {
         get {
            return gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado_Empck ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado_Empck = value;
            // The key passed to SetDirty is spelled Empck, which differs in case from the
            // serialized name EmpCK.
            SetDirty("Empck");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public string gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado_Empcodigo ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpPK" )]
      [XmlElement(ElementName="EmpPK"  )]
      public string gxTpr_Emppk
      {
         get {
            return gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado_Emppk ;
         }
         set {
            gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado_Emppk = value;
            SetDirty("Emppk");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Assigns the fields directly, so this reset makes no SetDirty call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado_Empck = "";
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado_Empcodigo = "";
         gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado_Emppk = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado_Empck ;
      protected string gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado_Empcodigo ;
      protected string gxTv_SdtSDTEntradaConsultaDatosGenerales_Encabezado_Emppk ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// The base class holds the wrapped instance and each property reads or writes it, so this view
   /// keeps no values of its own. DataMember Order fixes the member sequence as EmpCK, EmpCodigo,
   /// EmpPK.
   /// </summary>
   [DataContract(Name="SDTEntradaConsultaDatosGenerales.Encabezado" , Namespace="")]
   public class SdtSDTEntradaConsultaDatosGenerales_Encabezado_RESTInterface : GxGenericCollectionItem<SdtSDTEntradaConsultaDatosGenerales_Encabezado>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTEntradaConsultaDatosGenerales_Encabezado_RESTInterface( ) : base()
      {
      }

      public SdtSDTEntradaConsultaDatosGenerales_Encabezado_RESTInterface( SdtSDTEntradaConsultaDatosGenerales_Encabezado psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="EmpCK", Order=0 )]
      public string gxTpr_Empck
      {
         get {
            return sdt.gxTpr_Empck ;
         }

         set {
            sdt.gxTpr_Empck = value;
         }
      }

      [DataMember( Name="EmpCodigo", Order=1 )]
      public string gxTpr_Empcodigo
      {
         get {
            return sdt.gxTpr_Empcodigo ;
         }

         set {
            sdt.gxTpr_Empcodigo = value;
         }
      }

      [DataMember( Name="EmpPK", Order=2 )]
      public string gxTpr_Emppk
      {
         get {
            return sdt.gxTpr_Emppk ;
         }

         set {
            sdt.gxTpr_Emppk = value;
         }
      }

      /// <summary>
      /// Casts the base class's Sdt to this type. Every forwarding property goes through it, so a
      /// null Sdt makes them all throw.
      /// </summary>
      public SdtSDTEntradaConsultaDatosGenerales_Encabezado sdt
      {
         get {
            return (SdtSDTEntradaConsultaDatosGenerales_Encabezado)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// The data-contract serializer does not run constructors, so Sdt would be null when members
      /// are assigned. This runs first and creates an inner instance with the parameterless
      /// constructor, which sets no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTEntradaConsultaDatosGenerales_Encabezado() ;
         }
      }
      #endregion
   }
   #endregion
}
