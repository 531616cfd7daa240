/*
 * Holds one FaixaU item of a Rango's FaixasUtilizadas collection, made of two ints, U_nroini and
 * U_nrofim. It is serialized to XML and SOAP under those element names and to JSON under the same
 * keys by ToJSON. Each setter passes its property name to SetDirty. Nothing here checks that
 * U_nroini is at most U_nrofim.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDadosCAE.Rango.FaixaU")]
   [XmlType(TypeName="SDTDadosCAE.Rango.FaixaU" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosCAE_Rango_FaixaU : GxUserType
   {
      public SdtSDTDadosCAE_Rango_FaixaU( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDadosCAE_Rango_FaixaU( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The private map gets no entries in this class, so every key maps to null.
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
      /// Writes both values every time, including 0. The includeState flag is ignored.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("U_nrofim", gxTpr_U_nrofim, false);
         AddObjectProperty("U_nroini", gxTpr_U_nroini, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="U_nrofim" )]
      [XmlElement(ElementName="U_nrofim"  )]
      public int gxTpr_U_nrofim
      {
         get {
            return gxTv_SdtSDTDadosCAE_Rango_FaixaU_U_nrofim ;
         }
         set {
            gxTv_SdtSDTDadosCAE_Rango_FaixaU_U_nrofim = value;
            SetDirty("U_nrofim");
         }
      }

      [SoapElement(ElementName="U_nroini" )]
      [XmlElement(ElementName="U_nroini"  )]
      public int gxTpr_U_nroini
      {
         get {
            return gxTv_SdtSDTDadosCAE_Rango_FaixaU_U_nroini ;
         }
         set {
            gxTv_SdtSDTDadosCAE_Rango_FaixaU_U_nroini = value;
            SetDirty("U_nroini");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Does nothing, since both int fields begin at 0 with either constructor.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTDadosCAE_Rango_FaixaU_U_nrofim ;
      protected int gxTv_SdtSDTDadosCAE_Rango_FaixaU_U_nroini ;
      #endregion
   }
}
