/*
 * Holds one FaixaNU item of a Rango's FaixasNaoUtilizadas collection, made of two ints, Nu_nroini
 * and Nu_nrofim. The serializer uses the parameterless constructor; code uses the context one.
 * Each setter passes its property name to SetDirty. No code here ties the two values together, so
 * either one may be the larger.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDadosCAE.Rango.FaixaNU")]
   [XmlType(TypeName="SDTDadosCAE.Rango.FaixaNU" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosCAE_Rango_FaixaNU : GxUserType
   {
      public SdtSDTDadosCAE_Rango_FaixaNU( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDadosCAE_Rango_FaixaNU( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and nothing here fills it, so this always returns null.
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
      /// Emits the end value before the start value. includeState is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Nu_nrofim", gxTpr_Nu_nrofim, false);
         AddObjectProperty("Nu_nroini", gxTpr_Nu_nroini, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Nu_nrofim" )]
      [XmlElement(ElementName="Nu_nrofim"  )]
      public int gxTpr_Nu_nrofim
      {
         get {
            return gxTv_SdtSDTDadosCAE_Rango_FaixaNU_Nu_nrofim ;
         }
         set {
            gxTv_SdtSDTDadosCAE_Rango_FaixaNU_Nu_nrofim = value;
            SetDirty("Nu_nrofim");
         }
      }

      [SoapElement(ElementName="Nu_nroini" )]
      [XmlElement(ElementName="Nu_nroini"  )]
      public int gxTpr_Nu_nroini
      {
         get {
            return gxTv_SdtSDTDadosCAE_Rango_FaixaNU_Nu_nroini ;
         }
         set {
            gxTv_SdtSDTDadosCAE_Rango_FaixaNU_Nu_nroini = value;
            SetDirty("Nu_nroini");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// There is nothing to reset, because both fields are ints that already start at 0.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTDadosCAE_Rango_FaixaNU_Nu_nrofim ;
      protected int gxTv_SdtSDTDadosCAE_Rango_FaixaNU_Nu_nroini ;
      #endregion
   }
}
