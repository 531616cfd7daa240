/*
 * Holds one item with an int number, a string and two shorts. XML and SOAP serialize it under the
 * root name CFE, and JSON uses the same keys. Setters store the value and call SetDirty, and
 * ToJSON writes all four values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="CFE")]
   [XmlType(TypeName="CFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDescargaEmitidosDP_CFE : GxUserType
   {
      /// <summary>
      /// Leaves every field at its type default, so Cfeserie stays null until a value is read in or
      /// assigned. The context constructor sets it to empty text through initialize.
      /// </summary>
      public SdtSDTDescargaEmitidosDP_CFE( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDescargaEmitidosDP_CFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static Hashtable is shared across instances and created on first use; a missing key
      /// gives null.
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
         // All four values are written, with 0 for unset numbers. CFESerie can be null when the
         // object came from the parameterless constructor and nothing was assigned.
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTDescargaEmitidosDP_CFE_Cfenumero ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidosDP_CFE_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDescargaEmitidosDP_CFE_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidosDP_CFE_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTDescargaEmitidosDP_CFE_Cfestatus ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidosDP_CFE_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTDescargaEmitidosDP_CFE_Cfetipo ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidosDP_CFE_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string needs a value here; the int and shorts already start at 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDescargaEmitidosDP_CFE_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTDescargaEmitidosDP_CFE_Cfenumero ;
      protected string gxTv_SdtSDTDescargaEmitidosDP_CFE_Cfeserie ;
      protected short gxTv_SdtSDTDescargaEmitidosDP_CFE_Cfestatus ;
      protected short gxTv_SdtSDTDescargaEmitidosDP_CFE_Cfetipo ;
      #endregion
   }
}
