/*
 * Result record for a single CFE in the acceptance response, made of ten scalar values: integers
 * of several widths and three strings. The main class keeps each value in a protected field,
 * exposes it through a property named for XML by its attributes, and writes all of them to JSON.
 * The REST wrapper maps the same values one-to-one onto ordered data members. It passes every read
 * and write straight through to the wrapped record, so both views always show the same data.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTAceptacionRecibidosRetorno.CFE")]
   [XmlType(TypeName="SDTAceptacionRecibidosRetorno.CFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTAceptacionRecibidosRetorno_CFE : GxUserType
   {
      /// <summary>
      /// Only the three string fields need setting, since the int, short and long fields already
      /// start at 0.
      /// </summary>
      public SdtSDTAceptacionRecibidosRetorno_CFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Cfeserie = "";
         gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Emirut = "";
         gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Msgdsc = "";
      }

      /// <summary>
      /// Stores the context and calls initialize, which applies the same string defaults, so an
      /// instance looks the same whichever constructor made it.
      /// </summary>
      public SdtSDTAceptacionRecibidosRetorno_CFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the shared static table. This class adds no entries, so any key returns
      /// null, and a null key throws from the Hashtable indexer.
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
      /// Writes all ten values unconditionally, so a record with nothing assigned still yields 0
      /// for the numbers and empty strings for the text. includeState is not consulted.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // JSON keys use the element spelling, such as CFENumero, while SetDirty in the setters
         // receives the property spelling, such as Cfenumero.
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmiCodDGISucursal", gxTpr_Emicoddgisucursal, false);
         AddObjectProperty("EmiRUT", gxTpr_Emirut, false);
         AddObjectProperty("Estadorespuesta", gxTpr_Estadorespuesta, false);
         AddObjectProperty("EstadoSobre", gxTpr_Estadosobre, false);
         AddObjectProperty("MsgCod", gxTpr_Msgcod, false);
         AddObjectProperty("MsgDsc", gxTpr_Msgdsc, false);
         AddObjectProperty("NSU", gxTpr_Nsu, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Cfenumero ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Cfeserie ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// CFETipo, and likewise EmiCodDGISucursal, Estadorespuesta and EstadoSobre, are shorts
      /// limited to 32767. An unchecked cast of 40000 into one of them gives -25536.
      /// </summary>
      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Cfetipo ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="EmiCodDGISucursal" )]
      [XmlElement(ElementName="EmiCodDGISucursal"  )]
      public short gxTpr_Emicoddgisucursal
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Emicoddgisucursal ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Emicoddgisucursal = value;
            SetDirty("Emicoddgisucursal");
         }
      }

      [SoapElement(ElementName="EmiRUT" )]
      [XmlElement(ElementName="EmiRUT"  )]
      public string gxTpr_Emirut
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Emirut ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Emirut = value;
            SetDirty("Emirut");
         }
      }

      [SoapElement(ElementName="Estadorespuesta" )]
      [XmlElement(ElementName="Estadorespuesta"  )]
      public short gxTpr_Estadorespuesta
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Estadorespuesta ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Estadorespuesta = value;
            SetDirty("Estadorespuesta");
         }
      }

      [SoapElement(ElementName="EstadoSobre" )]
      [XmlElement(ElementName="EstadoSobre"  )]
      public short gxTpr_Estadosobre
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Estadosobre ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Estadosobre = value;
            SetDirty("Estadosobre");
         }
      }

      /// <summary>
      /// MsgCod is a long here, whereas the response header's MsgCod is a short, so copying this
      /// value into the header needs an explicit narrowing cast.
      /// </summary>
      [SoapElement(ElementName="MsgCod" )]
      [XmlElement(ElementName="MsgCod"  )]
      public long gxTpr_Msgcod
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Msgcod ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Msgcod = value;
            SetDirty("Msgcod");
         }
      }

      [SoapElement(ElementName="MsgDsc" )]
      [XmlElement(ElementName="MsgDsc"  )]
      public string gxTpr_Msgdsc
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Msgdsc ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Msgdsc = value;
            SetDirty("Msgdsc");
         }
      }

      /// <summary>
      /// NSU is a long, like MsgCod, while CFENumero is only an int with a maximum of 2147483647.
      /// </summary>
      [SoapElement(ElementName="NSU" )]
      [XmlElement(ElementName="NSU"  )]
      public long gxTpr_Nsu
      {
         get {
            return gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Nsu ;
         }
         set {
            gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Nsu = value;
            SetDirty("Nsu");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the strings. The numeric fields keep whatever they held, which is 0 on a new
      /// instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Cfeserie = "";
         gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Emirut = "";
         gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Msgdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so a single table serves every instance of this class.
      /// </summary>
      private static Hashtable mapper;
      protected int gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Cfenumero ;
      protected string gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Cfeserie ;
      protected short gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Cfetipo ;
      protected short gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Emicoddgisucursal ;
      protected string gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Emirut ;
      protected short gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Estadorespuesta ;
      protected short gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Estadosobre ;
      protected long gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Msgcod ;
      protected string gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Msgdsc ;
      protected long gxTv_SdtSDTAceptacionRecibidosRetorno_CFE_Nsu ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Data-contract view of one CFE result. Every member forwards to the wrapped record, so reading
   /// or writing a member reads or writes that record, and writes go through its setters.
   /// </summary>
   [DataContract(Name="SDTAceptacionRecibidosRetorno.CFE" , Namespace="")]
   public class SdtSDTAceptacionRecibidosRetorno_CFE_RESTInterface : GxGenericCollectionItem<SdtSDTAceptacionRecibidosRetorno_CFE>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTAceptacionRecibidosRetorno_CFE_RESTInterface( ) : base()
      {
      }

      public SdtSDTAceptacionRecibidosRetorno_CFE_RESTInterface( SdtSDTAceptacionRecibidosRetorno_CFE psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// The Order values 0 to 9 fix the element order in the REST output. EmitDefaultValue is left
      /// at its default, so zeros and empty strings are still emitted.
      /// </summary>
      [DataMember( Name="CFENumero", Order=0 )]
      public int gxTpr_Cfenumero
      {
         get {
            return sdt.gxTpr_Cfenumero ;
         }

         set {
            // Setting through the wrapper reaches the record's setter, so SetDirty is called there
            // too.
            sdt.gxTpr_Cfenumero = value;
         }
      }

      [DataMember( Name="CFESerie", Order=1 )]
      public string gxTpr_Cfeserie
      {
         get {
            return sdt.gxTpr_Cfeserie ;
         }

         set {
            // A null string from the caller is stored as is, because the empty-string default
            // applies only at construction.
            sdt.gxTpr_Cfeserie = value;
         }
      }

      [DataMember( Name="CFETipo", Order=2 )]
      public short gxTpr_Cfetipo
      {
         get {
            return sdt.gxTpr_Cfetipo ;
         }

         set {
            sdt.gxTpr_Cfetipo = value;
         }
      }

      [DataMember( Name="EmiCodDGISucursal", Order=3 )]
      public short gxTpr_Emicoddgisucursal
      {
         get {
            return sdt.gxTpr_Emicoddgisucursal ;
         }

         set {
            sdt.gxTpr_Emicoddgisucursal = value;
         }
      }

      [DataMember( Name="EmiRUT", Order=4 )]
      public string gxTpr_Emirut
      {
         get {
            return sdt.gxTpr_Emirut ;
         }

         set {
            sdt.gxTpr_Emirut = value;
         }
      }

      [DataMember( Name="Estadorespuesta", Order=5 )]
      public short gxTpr_Estadorespuesta
      {
         get {
            return sdt.gxTpr_Estadorespuesta ;
         }

         set {
            sdt.gxTpr_Estadorespuesta = value;
         }
      }

      [DataMember( Name="EstadoSobre", Order=6 )]
      public short gxTpr_Estadosobre
      {
         get {
            return sdt.gxTpr_Estadosobre ;
         }

         set {
            sdt.gxTpr_Estadosobre = value;
         }
      }

      [DataMember( Name="MsgCod", Order=7 )]
      public long gxTpr_Msgcod
      {
         get {
            return sdt.gxTpr_Msgcod ;
         }

         set {
            sdt.gxTpr_Msgcod = value;
         }
      }

      [DataMember( Name="MsgDsc", Order=8 )]
      public string gxTpr_Msgdsc
      {
         get {
            return sdt.gxTpr_Msgdsc ;
         }

         set {
            sdt.gxTpr_Msgdsc = value;
         }
      }

      [DataMember( Name="NSU", Order=9 )]
      public long gxTpr_Nsu
      {
         get {
            return sdt.gxTpr_Nsu ;
         }

         set {
            sdt.gxTpr_Nsu = value;
         }
      }

      /// <summary>
      /// Casts the base class's Sdt to the record type, and all ten members go through this.
      /// </summary>
      public SdtSDTAceptacionRecibidosRetorno_CFE sdt
      {
         get {
            return (SdtSDTAceptacionRecibidosRetorno_CFE)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before any member is set during data-contract deserialization, which skips
      /// constructors. The fresh record gives the setters a target and carries no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTAceptacionRecibidosRetorno_CFE() ;
         }
      }
      #endregion
   }
   #endregion
}
