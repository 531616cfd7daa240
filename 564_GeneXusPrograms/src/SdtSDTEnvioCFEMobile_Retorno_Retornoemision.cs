/*
 * Holds the result of one emission: the number, series, status, status text, type and type text.
 * It writes them out as XML, SOAP or JSON. Each value sits in a protected field behind a gxTpr_
 * property whose setter calls SetDirty after it stores the value. Both constructors set the three
 * string fields to an empty string, so a new instance reports an empty string rather than null for
 * them. The numbers start at 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XML binds to this type through this dotted name.
   /// </summary>
   [XmlRoot(ElementName="SDTEnvioCFEMobile.Retorno.Retornoemision")]
   [XmlType(TypeName="SDTEnvioCFEMobile.Retorno.Retornoemision" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEMobile_Retorno_Retornoemision : GxUserType
   {
      /// <summary>
      /// Unlike the other structures in this group, the serializer constructor sets its own
      /// defaults, because it does not call initialize. Without these lines the three strings would
      /// start null.
      /// </summary>
      public SdtSDTEnvioCFEMobile_Retorno_Retornoemision( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfeserie = "";
         // Must stay in step with initialize. Both lists of defaults have to change together, or
         // the two constructors give different starting states.
         gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfestatusdescritivo = "";
         gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfetipodescritivo = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize, which sets the same empty-string defaults as
      /// the constructor above.
      /// </summary>
      public SdtSDTEnvioCFEMobile_Retorno_Retornoemision( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Gives null for every name, because the shared static table is created empty and nothing
      /// here fills it.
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

      public override void ToJSON( bool includeState)
      {
         // Writes all six values in this order. The keys copy the XmlElement names, so some are in
         // capitals, like CFENro and CFETipo, while Cfestatusdescritivo and Cfetipodescritivo are
         // not. An instance that was never set writes 0 for the numbers and an empty string for
         // the text.
         AddObjectProperty("CFENro", gxTpr_Cfenro, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("Cfestatusdescritivo", gxTpr_Cfestatusdescritivo, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("Cfetipodescritivo", gxTpr_Cfetipodescritivo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFENro" )]
      [XmlElement(ElementName="CFENro"  )]
      public int gxTpr_Cfenro
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfenro ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfenro = value;
            SetDirty("Cfenro");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfeserie ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfeserie = value;
            // The setter accepts null. After that, the getter and ToJSON return null instead of
            // the empty default.
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfestatus ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="Cfestatusdescritivo" )]
      [XmlElement(ElementName="Cfestatusdescritivo"  )]
      public string gxTpr_Cfestatusdescritivo
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfestatusdescritivo ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfestatusdescritivo = value;
            SetDirty("Cfestatusdescritivo");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfetipo ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="Cfetipodescritivo" )]
      [XmlElement(ElementName="Cfetipodescritivo"  )]
      public string gxTpr_Cfetipodescritivo
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfetipodescritivo ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfetipodescritivo = value;
            SetDirty("Cfetipodescritivo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the empty-string defaults for the context constructor. It repeats the lines in the
      /// parameterless constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfeserie = "";
         gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfestatusdescritivo = "";
         gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfetipodescritivo = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table is shared by all instances and is reached only through JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected int gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfenro ;
      /// <summary>
      /// The string fields are never null after construction, but a setter can later make them
      /// null.
      /// </summary>
      protected string gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfeserie ;
      protected short gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfestatus ;
      protected string gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfestatusdescritivo ;
      protected short gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfetipo ;
      protected string gxTv_SdtSDTEnvioCFEMobile_Retorno_Retornoemision_Cfetipodescritivo ;
      #endregion
   }
}
