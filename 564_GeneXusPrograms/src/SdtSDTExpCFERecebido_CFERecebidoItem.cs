/*
 * Represents one item of the received-document list in SdtSDTExpCFERecebido. It holds three
 * strings and two numbers that serialize under element names such as EmpRuc and EntNumero. The
 * parent's list creates items with the type name "SDTExpCFERecebido.CFERecebidoItem", which is the
 * same name given in this type's XmlRoot and XmlType. Setters store their value and call SetDirty.
 * The three string fields start empty, not null, and the numbers start at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTExpCFERecebido.CFERecebidoItem")]
   [XmlType(TypeName="SDTExpCFERecebido.CFERecebidoItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTExpCFERecebido_CFERecebidoItem : GxUserType
   {
      /// <summary>
      /// Sets the three strings to empty so that a deserialized item with a missing element still
      /// holds an empty string. Context is not assigned here.
      /// </summary>
      public SdtSDTExpCFERecebido_CFERecebidoItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTExpCFERecebido_CFERecebidoItem_Empruc = "";
         gxTv_SdtSDTExpCFERecebido_CFERecebidoItem_Entrutemi = "";
         gxTv_SdtSDTExpCFERecebido_CFERecebidoItem_Entserie = "";
      }

      /// <summary>
      /// Stores the context, then initialize repeats the same empty-string defaults.
      /// </summary>
      public SdtSDTExpCFERecebido_CFERecebidoItem( IGxContext context )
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

      /// <summary>
      /// Writes all five keys every time, in the same order as the XML declarations, including
      /// zeros and empty strings.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EntNumero", gxTpr_Entnumero, false);
         AddObjectProperty("EntRutEmi", gxTpr_Entrutemi, false);
         AddObjectProperty("EntSerie", gxTpr_Entserie, false);
         AddObjectProperty("EntTipo", gxTpr_Enttipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Each property here stores directly into its backing field and passes SetDirty a name that
      /// differs in case from its XML/JSON element name, for example "Empruc" against "EmpRuc".
      /// </summary>
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTExpCFERecebido_CFERecebidoItem_Empruc ;
         }
         set {
            gxTv_SdtSDTExpCFERecebido_CFERecebidoItem_Empruc = value;
            SetDirty("Empruc");
         }
      }

      /// <summary>
      /// An int, so numbers outside -2147483648 to 2147483647 cannot be held here.
      /// </summary>
      [SoapElement(ElementName="EntNumero" )]
      [XmlElement(ElementName="EntNumero"  )]
      public int gxTpr_Entnumero
      {
         get {
            return gxTv_SdtSDTExpCFERecebido_CFERecebidoItem_Entnumero ;
         }
         set {
            gxTv_SdtSDTExpCFERecebido_CFERecebidoItem_Entnumero = value;
            SetDirty("Entnumero");
         }
      }

      [SoapElement(ElementName="EntRutEmi" )]
      [XmlElement(ElementName="EntRutEmi"  )]
      public string gxTpr_Entrutemi
      {
         get {
            return gxTv_SdtSDTExpCFERecebido_CFERecebidoItem_Entrutemi ;
         }
         set {
            gxTv_SdtSDTExpCFERecebido_CFERecebidoItem_Entrutemi = value;
            SetDirty("Entrutemi");
         }
      }

      [SoapElement(ElementName="EntSerie" )]
      [XmlElement(ElementName="EntSerie"  )]
      public string gxTpr_Entserie
      {
         get {
            return gxTv_SdtSDTExpCFERecebido_CFERecebidoItem_Entserie ;
         }
         set {
            gxTv_SdtSDTExpCFERecebido_CFERecebidoItem_Entserie = value;
            SetDirty("Entserie");
         }
      }

      /// <summary>
      /// A short, limited to -32768 to 32767.
      /// </summary>
      [SoapElement(ElementName="EntTipo" )]
      [XmlElement(ElementName="EntTipo"  )]
      public short gxTpr_Enttipo
      {
         get {
            return gxTv_SdtSDTExpCFERecebido_CFERecebidoItem_Enttipo ;
         }
         set {
            gxTv_SdtSDTExpCFERecebido_CFERecebidoItem_Enttipo = value;
            SetDirty("Enttipo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTExpCFERecebido_CFERecebidoItem_Empruc = "";
         gxTv_SdtSDTExpCFERecebido_CFERecebidoItem_Entrutemi = "";
         gxTv_SdtSDTExpCFERecebido_CFERecebidoItem_Entserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static, so one table serves every item instance.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTExpCFERecebido_CFERecebidoItem_Empruc ;
      protected int gxTv_SdtSDTExpCFERecebido_CFERecebidoItem_Entnumero ;
      protected string gxTv_SdtSDTExpCFERecebido_CFERecebidoItem_Entrutemi ;
      protected string gxTv_SdtSDTExpCFERecebido_CFERecebidoItem_Entserie ;
      protected short gxTv_SdtSDTExpCFERecebido_CFERecebidoItem_Enttipo ;
      #endregion
   }
}
