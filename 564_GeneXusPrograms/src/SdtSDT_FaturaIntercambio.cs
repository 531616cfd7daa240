/*
 * Groups a year, a month and a list of SdtSDT_FaturaIntercambio_Item rows, mapping them to XML and
 * JSON. In XML the list appears as an ITENS wrapper with one Item child per row. The list starts
 * null and is created on first read of gxTpr_Itens. ToJSON checks the field rather than the
 * property, so an untouched list is left out instead of being created empty. Ano and MES are
 * shorts with no range check.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.FaturaIntercambio")]
   [XmlType(TypeName="SDT.FaturaIntercambio" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_FaturaIntercambio : GxUserType
   {
      public SdtSDT_FaturaIntercambio( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_FaturaIntercambio( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// This per-class static table is shared across instances and never filled here, so the
      /// lookup returns null.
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
      /// Keys are written in the order Ano, ITENS, MES. When the list is null the JSON holds only
      /// Ano and MES. includeState is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Ano", gxTpr_Ano, false);
         if ( gxTv_SdtSDT_FaturaIntercambio_Itens != null )
         {
            AddObjectProperty("ITENS", gxTv_SdtSDT_FaturaIntercambio_Itens, false);
         }
         AddObjectProperty("MES", gxTpr_Mes, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Ano" )]
      [XmlElement(ElementName="Ano"  )]
      public short gxTpr_Ano
      {
         get {
            return gxTv_SdtSDT_FaturaIntercambio_Ano ;
         }
         set {
            gxTv_SdtSDT_FaturaIntercambio_Ano = value;
            SetDirty("Ano");
         }
      }

      /// <summary>
      /// Each element of the collection becomes one Item child inside the ITENS element.
      /// </summary>
      [SoapElement(ElementName="ITENS" )]
      [XmlArray(ElementName="ITENS"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GXBaseCollection<SdtSDT_FaturaIntercambio_Item> gxTpr_Itens
      {
         get {
            // The new collection is given this object's context and the item type name
            // SDT.FaturaIntercambio.Item.
            if ( gxTv_SdtSDT_FaturaIntercambio_Itens == null )
            {
               gxTv_SdtSDT_FaturaIntercambio_Itens = new GXBaseCollection<SdtSDT_FaturaIntercambio_Item>( context, "SDT.FaturaIntercambio.Item", "");
            }
            return gxTv_SdtSDT_FaturaIntercambio_Itens ;
         }
         set {
            // A null assignment is accepted, and the next read replaces it with an empty list.
            gxTv_SdtSDT_FaturaIntercambio_Itens = value;
            SetDirty("Itens");
         }
      }

      [SoapElement(ElementName="MES" )]
      [XmlElement(ElementName="MES"  )]
      public short gxTpr_Mes
      {
         get {
            return gxTv_SdtSDT_FaturaIntercambio_Mes ;
         }
         set {
            gxTv_SdtSDT_FaturaIntercambio_Mes = value;
            SetDirty("Mes");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Does nothing, so a new object has Ano and Mes at zero and no list.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDT_FaturaIntercambio_Ano ;
      protected GXBaseCollection<SdtSDT_FaturaIntercambio_Item> gxTv_SdtSDT_FaturaIntercambio_Itens=null ;
      protected short gxTv_SdtSDT_FaturaIntercambio_Mes ;
      #endregion
   }
}
