/*
 * Returns a result as SDTDIG038Saida: a short MsgCod, a string MsgDsc and a list of
 * SdtSDTDIG038Saida_Pais items. XML writes the list as a Paises element that wraps one Pais
 * element per item. The getter creates the collection lazily, so callers can add items straight
 * through gxTpr_Paises. ToJSON always writes MsgCod and MsgDsc, but writes Paises only once the
 * collection exists, even if it is empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG038Saida")]
   [XmlType(TypeName="SDTDIG038Saida" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG038Saida : GxUserType
   {
      /// <summary>
      /// MsgDsc starts as "" in both constructor paths, while MsgCod keeps the short default of 0.
      /// </summary>
      public SdtSDTDIG038Saida( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG038Saida_Msgdsc = "";
      }

      public SdtSDTDIG038Saida( IGxContext context )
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
      /// includeState is ignored. For a new object whose list was never touched, this yields MsgCod
      /// 0 and MsgDsc "" with no Paises.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("MsgCod", gxTpr_Msgcod, false);
         AddObjectProperty("MsgDsc", gxTpr_Msgdsc, false);
         // Testing the field rather than the property avoids creating an empty collection just to
         // serialize it. A list that was read once, even with no items, is still emitted.
         if ( gxTv_SdtSDTDIG038Saida_Paises != null )
         {
            AddObjectProperty("Paises", gxTv_SdtSDTDIG038Saida_Paises, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="MsgCod" )]
      [XmlElement(ElementName="MsgCod"  )]
      public short gxTpr_Msgcod
      {
         get {
            return gxTv_SdtSDTDIG038Saida_Msgcod ;
         }
         set {
            gxTv_SdtSDTDIG038Saida_Msgcod = value;
            SetDirty("Msgcod");
         }
      }

      [SoapElement(ElementName="MsgDsc" )]
      [XmlElement(ElementName="MsgDsc"  )]
      public string gxTpr_Msgdsc
      {
         get {
            return gxTv_SdtSDTDIG038Saida_Msgdsc ;
         }
         set {
            gxTv_SdtSDTDIG038Saida_Msgdsc = value;
            SetDirty("Msgdsc");
         }
      }

      [SoapElement(ElementName="Paises" )]
      [XmlArray(ElementName="Paises"  )]
      [XmlArrayItemAttribute(ElementName="Pais" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIG038Saida_Pais> gxTpr_Paises
      {
         get {
            if ( gxTv_SdtSDTDIG038Saida_Paises == null )
            {
               // The type name string passed here matches the XmlType name declared on
               // SdtSDTDIG038Saida_Pais. Later reads return this same collection.
               gxTv_SdtSDTDIG038Saida_Paises = new GXBaseCollection<SdtSDTDIG038Saida_Pais>( context, "SDTDIG038Saida.Pais", "");
            }
            return gxTv_SdtSDTDIG038Saida_Paises ;
         }
         set {
            gxTv_SdtSDTDIG038Saida_Paises = value;
            SetDirty("Paises");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDIG038Saida_Msgdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Because the field is a short, MsgCod holds values from -32768 to 32767.
      /// </summary>
      protected short gxTv_SdtSDTDIG038Saida_Msgcod ;
      protected string gxTv_SdtSDTDIG038Saida_Msgdsc ;
      protected GXBaseCollection<SdtSDTDIG038Saida_Pais> gxTv_SdtSDTDIG038Saida_Paises=null ;
      #endregion
   }
}
