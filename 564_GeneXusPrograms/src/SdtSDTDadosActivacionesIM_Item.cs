/*
 * Carries three text fields and a long counter as one serializable item, using the same names for
 * XML elements and JSON keys. Both constructors make the three strings empty, the parameterless
 * one directly and the context one through initialize, so the counter is the only field that
 * starts as a number, at zero. Each setter flags its change through SetDirty by property name, and
 * ToJSON always emits all four fields.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The dotted name is the element and type name that serialized data must use; changing it
   /// breaks reading of XML written under the old name.
   /// </summary>
   [XmlRoot(ElementName="SDTDadosActivacionesIM.Item")]
   [XmlType(TypeName="SDTDadosActivacionesIM.Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosActivacionesIM_Item : GxUserType
   {
      public SdtSDTDadosActivacionesIM_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosActivacionesIM_Item_Emprazsocial = "";
         gxTv_SdtSDTDadosActivacionesIM_Item_Empruc = "";
         gxTv_SdtSDTDadosActivacionesIM_Item_Socrazaosocial = "";
      }

      public SdtSDTDadosActivacionesIM_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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
         // Keys come out in the alphabetical order of their names (EmpRazSocial, EmpRuc,
         // MailCantidad, SocRazaoSocial), and empty strings are still written.
         AddObjectProperty("EmpRazSocial", gxTpr_Emprazsocial, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("MailCantidad", gxTpr_Mailcantidad, false);
         AddObjectProperty("SocRazaoSocial", gxTpr_Socrazaosocial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpRazSocial" )]
      [XmlElement(ElementName="EmpRazSocial"  )]
      public string gxTpr_Emprazsocial
      {
         get {
            return gxTv_SdtSDTDadosActivacionesIM_Item_Emprazsocial ;
         }
         set {
            gxTv_SdtSDTDadosActivacionesIM_Item_Emprazsocial = value;
            SetDirty("Emprazsocial");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTDadosActivacionesIM_Item_Empruc ;
         }
         set {
            gxTv_SdtSDTDadosActivacionesIM_Item_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="MailCantidad" )]
      [XmlElement(ElementName="MailCantidad"  )]
      public long gxTpr_Mailcantidad
      {
         get {
            return gxTv_SdtSDTDadosActivacionesIM_Item_Mailcantidad ;
         }
         set {
            gxTv_SdtSDTDadosActivacionesIM_Item_Mailcantidad = value;
            SetDirty("Mailcantidad");
         }
      }

      [SoapElement(ElementName="SocRazaoSocial" )]
      [XmlElement(ElementName="SocRazaoSocial"  )]
      public string gxTpr_Socrazaosocial
      {
         get {
            return gxTv_SdtSDTDadosActivacionesIM_Item_Socrazaosocial ;
         }
         set {
            gxTv_SdtSDTDadosActivacionesIM_Item_Socrazaosocial = value;
            SetDirty("Socrazaosocial");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDadosActivacionesIM_Item_Emprazsocial = "";
         gxTv_SdtSDTDadosActivacionesIM_Item_Empruc = "";
         gxTv_SdtSDTDadosActivacionesIM_Item_Socrazaosocial = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by every instance of this class and created empty on the first JsonMap call; after
      /// that, lookups for unknown keys return null.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDadosActivacionesIM_Item_Emprazsocial ;
      protected string gxTv_SdtSDTDadosActivacionesIM_Item_Empruc ;
      protected long gxTv_SdtSDTDadosActivacionesIM_Item_Mailcantidad ;
      protected string gxTv_SdtSDTDadosActivacionesIM_Item_Socrazaosocial ;
      #endregion
   }
}
