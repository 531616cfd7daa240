/*
 * Models one "Codbarras" node of a CFE item as a GeneXus user type that holds two optional child
 * blocks, Codbarabitab and Codbarredpagos, and serializes them to XML, SOAP and JSON. Each child
 * is created on demand by its property getter, using the context this instance holds. ToJSON
 * writes only children that currently exist. Assigning a child through its setter stores it as
 * given and reports the property name to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.CFEItem.Codbarras")]
   [XmlType(TypeName="SDTEnvioCFE.CFEItem.Codbarras" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_CFEItem_Codbarras : GxUserType
   {
      /// <summary>
      /// Parameterless constructor used by serializers; it neither assigns context nor calls
      /// initialize, so children created later through the getters receive whatever context the
      /// instance holds at that time.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_Codbarras( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context before initialize runs, so the getters can pass it to children they
      /// create.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_Codbarras( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created empty on first call, and this class never adds entries to it,
      /// so every lookup through the Hashtable indexer returns null.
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
         // Delegates to the overload with includeState set to true.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Checks the fields rather than the properties, because reading a property would create
         // an empty child and force it into the output.
         if ( gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarabitab != null )
         {
            AddObjectProperty("Codbarabitab", gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarabitab, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos != null )
         {
            AddObjectProperty("Codbarredpagos", gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Codbarabitab" )]
      [XmlElement(ElementName="Codbarabitab"  )]
      public SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarabitab gxTpr_Codbarabitab
      {
         get {
            // Lazy creation: the first read of a child that was never set builds a new empty one,
            // and later reads return that same instance.
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarabitab == null )
            {
               gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarabitab = new SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarabitab(context);
            }
            return gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarabitab ;
         }
         set {
            // Assigning null clears the child so ToJSON skips it, but the next get replaces it
            // with a fresh empty instance.
            gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarabitab = value;
            SetDirty("Codbarabitab");
         }
      }

      [SoapElement(ElementName="Codbarredpagos" )]
      [XmlElement(ElementName="Codbarredpagos"  )]
      public SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos gxTpr_Codbarredpagos
      {
         get {
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos == null )
            {
               gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos = new SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos(context);
            }
            return gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos = value;
            SetDirty("Codbarredpagos");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Both children start as null and exist only after a set or a first get.
      /// </summary>
      protected SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarabitab gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarabitab=null ;
      protected SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos=null ;
      #endregion
   }
}
