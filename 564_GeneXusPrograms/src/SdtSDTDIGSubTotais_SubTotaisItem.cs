/*
 * Carries one subtotal line: a description, a number, an order and an amount, each exposed as a
 * property whose XML element and JSON key share the CFESubTot name. The context-taking constructor
 * stores the context and calls initialize. The parameterless constructor used by serializers sets
 * the description to empty directly. Both paths therefore leave the text non-null and the three
 * numeric fields at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A subtotal of the receipt being entered, as renvivel029 copies it from SDTDIG008Saida's SubTot.
   /// </summary>
   [XmlRoot(ElementName="SDTDIGSubTotais.SubTotaisItem")]
   [XmlType(TypeName="SDTDIGSubTotais.SubTotaisItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIGSubTotais_SubTotaisItem : GxUserType
   {
      public SdtSDTDIGSubTotais_SubTotaisItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIGSubTotais_SubTotaisItem_Cfesubtotdescricao = "";
      }

      public SdtSDTDIGSubTotais_SubTotaisItem( IGxContext context )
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
         // Keys are written in this fixed order (description, number, order, amount), and all four
         // are always present.
         AddObjectProperty("CFESubTotDescricao", gxTpr_Cfesubtotdescricao, false);
         AddObjectProperty("CFESubTotNumero", gxTpr_Cfesubtotnumero, false);
         AddObjectProperty("CFESubTotOrdem", gxTpr_Cfesubtotordem, false);
         AddObjectProperty("CFESubTotValor", gxTpr_Cfesubtotvalor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFESubTotDescricao" )]
      [XmlElement(ElementName="CFESubTotDescricao"  )]
      public string gxTpr_Cfesubtotdescricao
      {
         get {
            return gxTv_SdtSDTDIGSubTotais_SubTotaisItem_Cfesubtotdescricao ;
         }
         set {
            gxTv_SdtSDTDIGSubTotais_SubTotaisItem_Cfesubtotdescricao = value;
            SetDirty("Cfesubtotdescricao");
         }
      }

      /// <summary>
      /// Number and order are independent shorts limited to -32768 to 32767. The class neither
      /// checks nor relates them, so a line can carry any pair, such as number 3 with order 1.
      /// </summary>
      [SoapElement(ElementName="CFESubTotNumero" )]
      [XmlElement(ElementName="CFESubTotNumero"  )]
      public short gxTpr_Cfesubtotnumero
      {
         get {
            return gxTv_SdtSDTDIGSubTotais_SubTotaisItem_Cfesubtotnumero ;
         }
         set {
            gxTv_SdtSDTDIGSubTotais_SubTotaisItem_Cfesubtotnumero = value;
            SetDirty("Cfesubtotnumero");
         }
      }

      [SoapElement(ElementName="CFESubTotOrdem" )]
      [XmlElement(ElementName="CFESubTotOrdem"  )]
      public short gxTpr_Cfesubtotordem
      {
         get {
            return gxTv_SdtSDTDIGSubTotais_SubTotaisItem_Cfesubtotordem ;
         }
         set {
            gxTv_SdtSDTDIGSubTotais_SubTotaisItem_Cfesubtotordem = value;
            SetDirty("Cfesubtotordem");
         }
      }

      [SoapElement(ElementName="CFESubTotValor" )]
      [XmlElement(ElementName="CFESubTotValor"  )]
      public decimal gxTpr_Cfesubtotvalor
      {
         get {
            return gxTv_SdtSDTDIGSubTotais_SubTotaisItem_Cfesubtotvalor ;
         }
         set {
            gxTv_SdtSDTDIGSubTotais_SubTotaisItem_Cfesubtotvalor = value;
            SetDirty("Cfesubtotvalor");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         // Resetting only the string is enough, because the short and decimal fields already start
         // at zero when the object is created.
         gxTv_SdtSDTDIGSubTotais_SubTotaisItem_Cfesubtotdescricao = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table per class, shared by all subtotal items and created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDIGSubTotais_SubTotaisItem_Cfesubtotdescricao ;
      protected short gxTv_SdtSDTDIGSubTotais_SubTotaisItem_Cfesubtotnumero ;
      protected short gxTv_SdtSDTDIGSubTotais_SubTotaisItem_Cfesubtotordem ;
      protected decimal gxTv_SdtSDTDIGSubTotais_SubTotaisItem_Cfesubtotvalor ;
      #endregion
   }
}
