/*
 * Holds forty-two boolean flags named cfe_ followed by a number, as one serializable user type.
 * Each flag is exposed through a gxTpr_Cfe_ property whose lower-case element name is the same for
 * XmlSerializer, SOAP and the JSON key. Every setter stores its value in a protected field and
 * then passes the capitalised name, such as Cfe_101, to the inherited SetDirty. ToJSON sends all
 * forty-two values to the inherited AddObjectProperty in ascending order of the number. JsonMap
 * resolves keys through one static table shared by every instance, and the context constructor
 * stores the context before calling an empty initialize.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The type and root names contain a dot and use an empty namespace, so the XML contract rests
   /// on these exact strings. XmlSerializerFormat tells a WCF service to serialize the type with
   /// XmlSerializer.
   /// </summary>
   [XmlRoot(ElementName="SDTCamposExportar.Filtrosavancados")]
   [XmlType(TypeName="SDTCamposExportar.Filtrosavancados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCamposExportar_Filtrosavancados : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. It sets no context and skips
      /// initialize, so an instance built this way has a null context unless one is assigned later.
      /// </summary>
      public SdtSDTCamposExportar_Filtrosavancados( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Assigns the inherited context field before running initialize. No flag is touched, so all
      /// forty-two begin as false.
      /// </summary>
      public SdtSDTCamposExportar_Filtrosavancados( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Builds the static table on first call and then looks up the key. The table starts empty
      /// and no shown code fills it, so any absent key returns null through the string cast. A null
      /// key makes the Hashtable indexer throw ArgumentNullException.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Delegates with includeState true, so both overloads produce the same calls.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Ignores includeState and always emits all forty-two flags, including ones never assigned.
      /// The order is fixed by ascending number. For example, after gxTpr_Cfe_124 is set to true,
      /// the tenth call passes true under cfe_124, and the other forty-one pass false on a fresh
      /// instance.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("cfe_101", gxTpr_Cfe_101, false);
         AddObjectProperty("cfe_102", gxTpr_Cfe_102, false);
         AddObjectProperty("cfe_103", gxTpr_Cfe_103, false);
         AddObjectProperty("cfe_111", gxTpr_Cfe_111, false);
         AddObjectProperty("cfe_112", gxTpr_Cfe_112, false);
         AddObjectProperty("cfe_113", gxTpr_Cfe_113, false);
         AddObjectProperty("cfe_121", gxTpr_Cfe_121, false);
         AddObjectProperty("cfe_122", gxTpr_Cfe_122, false);
         AddObjectProperty("cfe_123", gxTpr_Cfe_123, false);
         AddObjectProperty("cfe_124", gxTpr_Cfe_124, false);
         AddObjectProperty("cfe_131", gxTpr_Cfe_131, false);
         AddObjectProperty("cfe_132", gxTpr_Cfe_132, false);
         AddObjectProperty("cfe_133", gxTpr_Cfe_133, false);
         AddObjectProperty("cfe_141", gxTpr_Cfe_141, false);
         AddObjectProperty("cfe_142", gxTpr_Cfe_142, false);
         AddObjectProperty("cfe_143", gxTpr_Cfe_143, false);
         AddObjectProperty("cfe_151", gxTpr_Cfe_151, false);
         AddObjectProperty("cfe_152", gxTpr_Cfe_152, false);
         AddObjectProperty("cfe_153", gxTpr_Cfe_153, false);
         AddObjectProperty("cfe_181", gxTpr_Cfe_181, false);
         AddObjectProperty("cfe_182", gxTpr_Cfe_182, false);
         AddObjectProperty("cfe_201", gxTpr_Cfe_201, false);
         AddObjectProperty("cfe_202", gxTpr_Cfe_202, false);
         AddObjectProperty("cfe_203", gxTpr_Cfe_203, false);
         AddObjectProperty("cfe_211", gxTpr_Cfe_211, false);
         AddObjectProperty("cfe_212", gxTpr_Cfe_212, false);
         AddObjectProperty("cfe_213", gxTpr_Cfe_213, false);
         AddObjectProperty("cfe_221", gxTpr_Cfe_221, false);
         AddObjectProperty("cfe_222", gxTpr_Cfe_222, false);
         AddObjectProperty("cfe_223", gxTpr_Cfe_223, false);
         AddObjectProperty("cfe_224", gxTpr_Cfe_224, false);
         AddObjectProperty("cfe_231", gxTpr_Cfe_231, false);
         AddObjectProperty("cfe_232", gxTpr_Cfe_232, false);
         AddObjectProperty("cfe_233", gxTpr_Cfe_233, false);
         AddObjectProperty("cfe_241", gxTpr_Cfe_241, false);
         AddObjectProperty("cfe_242", gxTpr_Cfe_242, false);
         AddObjectProperty("cfe_243", gxTpr_Cfe_243, false);
         AddObjectProperty("cfe_251", gxTpr_Cfe_251, false);
         AddObjectProperty("cfe_252", gxTpr_Cfe_252, false);
         AddObjectProperty("cfe_253", gxTpr_Cfe_253, false);
         AddObjectProperty("cfe_281", gxTpr_Cfe_281, false);
         AddObjectProperty("cfe_282", gxTpr_Cfe_282, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The getter returns the field. The setter writes the field before calling
      /// SetDirty("Cfe_101"), so the new value is stored by the time SetDirty runs.
      /// </summary>
      [SoapElement(ElementName="cfe_101" )]
      [XmlElement(ElementName="cfe_101"  )]
      public bool gxTpr_Cfe_101
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_101 ;
         }
         // Has no equality check, so assigning the same value twice calls SetDirty twice.
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_101 = value;
            SetDirty("Cfe_101");
         }
      }

      /// <summary>
      /// The element name is cfe_102 and the SetDirty key is Cfe_102. Only the first letter's case
      /// differs between them.
      /// </summary>
      [SoapElement(ElementName="cfe_102" )]
      [XmlElement(ElementName="cfe_102"  )]
      public bool gxTpr_Cfe_102
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_102 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_102 = value;
            SetDirty("Cfe_102");
         }
      }

      /// <summary>
      /// Is third in the ToJSON order and the last of the 10x group.
      /// </summary>
      [SoapElement(ElementName="cfe_103" )]
      [XmlElement(ElementName="cfe_103"  )]
      public bool gxTpr_Cfe_103
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_103 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_103 = value;
            SetDirty("Cfe_103");
         }
      }

      /// <summary>
      /// Reads false on any new instance, because its backing field has no initializer.
      /// </summary>
      [SoapElement(ElementName="cfe_111" )]
      [XmlElement(ElementName="cfe_111"  )]
      public bool gxTpr_Cfe_111
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_111 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_111 = value;
            SetDirty("Cfe_111");
         }
      }

      /// <summary>
      /// XmlElement, SoapElement and the ToJSON key all use cfe_112, so a rename has to change all
      /// three together.
      /// </summary>
      [SoapElement(ElementName="cfe_112" )]
      [XmlElement(ElementName="cfe_112"  )]
      public bool gxTpr_Cfe_112
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_112 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_112 = value;
            SetDirty("Cfe_112");
         }
      }

      /// <summary>
      /// Accepts any bool unchanged. The setter does no validation.
      /// </summary>
      [SoapElement(ElementName="cfe_113" )]
      [XmlElement(ElementName="cfe_113"  )]
      public bool gxTpr_Cfe_113
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_113 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_113 = value;
            SetDirty("Cfe_113");
         }
      }

      /// <summary>
      /// Is seventh in the ToJSON order, after cfe_113.
      /// </summary>
      [SoapElement(ElementName="cfe_121" )]
      [XmlElement(ElementName="cfe_121"  )]
      public bool gxTpr_Cfe_121
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_121 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_121 = value;
            SetDirty("Cfe_121");
         }
      }

      /// <summary>
      /// Follows the same store-then-SetDirty order as its neighbours, with key Cfe_122.
      /// </summary>
      [SoapElement(ElementName="cfe_122" )]
      [XmlElement(ElementName="cfe_122"  )]
      public bool gxTpr_Cfe_122
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_122 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_122 = value;
            SetDirty("Cfe_122");
         }
      }

      /// <summary>
      /// Is ninth in the ToJSON order.
      /// </summary>
      [SoapElement(ElementName="cfe_123" )]
      [XmlElement(ElementName="cfe_123"  )]
      public bool gxTpr_Cfe_123
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_123 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_123 = value;
            SetDirty("Cfe_123");
         }
      }

      /// <summary>
      /// The 12x group has four flags, 121 to 124, while most groups have three. ToJSON lists all
      /// four in order.
      /// </summary>
      [SoapElement(ElementName="cfe_124" )]
      [XmlElement(ElementName="cfe_124"  )]
      public bool gxTpr_Cfe_124
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_124 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_124 = value;
            SetDirty("Cfe_124");
         }
      }

      /// <summary>
      /// Is eleventh in the ToJSON order, right after cfe_124.
      /// </summary>
      [SoapElement(ElementName="cfe_131" )]
      [XmlElement(ElementName="cfe_131"  )]
      public bool gxTpr_Cfe_131
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_131 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_131 = value;
            SetDirty("Cfe_131");
         }
      }

      /// <summary>
      /// Because the backing field is protected, a derived type can change it without going through
      /// SetDirty.
      /// </summary>
      [SoapElement(ElementName="cfe_132" )]
      [XmlElement(ElementName="cfe_132"  )]
      public bool gxTpr_Cfe_132
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_132 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_132 = value;
            SetDirty("Cfe_132");
         }
      }

      /// <summary>
      /// Setting true stores true, then records Cfe_133 through SetDirty. ToJSON later writes true
      /// under cfe_133.
      /// </summary>
      [SoapElement(ElementName="cfe_133" )]
      [XmlElement(ElementName="cfe_133"  )]
      public bool gxTpr_Cfe_133
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_133 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_133 = value;
            SetDirty("Cfe_133");
         }
      }

      /// <summary>
      /// Its getter has no side effect and never marks the property dirty.
      /// </summary>
      [SoapElement(ElementName="cfe_141" )]
      [XmlElement(ElementName="cfe_141"  )]
      public bool gxTpr_Cfe_141
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_141 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_141 = value;
            SetDirty("Cfe_141");
         }
      }

      /// <summary>
      /// Is fifteenth in the ToJSON order.
      /// </summary>
      [SoapElement(ElementName="cfe_142" )]
      [XmlElement(ElementName="cfe_142"  )]
      public bool gxTpr_Cfe_142
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_142 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_142 = value;
            SetDirty("Cfe_142");
         }
      }

      /// <summary>
      /// Is written as its own XML element named cfe_143, never as an attribute.
      /// </summary>
      [SoapElement(ElementName="cfe_143" )]
      [XmlElement(ElementName="cfe_143"  )]
      public bool gxTpr_Cfe_143
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_143 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_143 = value;
            SetDirty("Cfe_143");
         }
      }

      /// <summary>
      /// Its key has the same pattern as the rest: SetDirty receives Cfe_151 after the field is
      /// assigned.
      /// </summary>
      [SoapElement(ElementName="cfe_151" )]
      [XmlElement(ElementName="cfe_151"  )]
      public bool gxTpr_Cfe_151
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_151 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_151 = value;
            SetDirty("Cfe_151");
         }
      }

      /// <summary>
      /// Is eighteenth in the ToJSON order.
      /// </summary>
      [SoapElement(ElementName="cfe_152" )]
      [XmlElement(ElementName="cfe_152"  )]
      public bool gxTpr_Cfe_152
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_152 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_152 = value;
            SetDirty("Cfe_152");
         }
      }

      /// <summary>
      /// A fresh instance reports false here until the setter or deserialization gives it a value.
      /// </summary>
      [SoapElement(ElementName="cfe_153" )]
      [XmlElement(ElementName="cfe_153"  )]
      public bool gxTpr_Cfe_153
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_153 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_153 = value;
            SetDirty("Cfe_153");
         }
      }

      /// <summary>
      /// Follows cfe_153 directly in the ToJSON order, so the sequence jumps from the 15x group to
      /// the 18x group.
      /// </summary>
      [SoapElement(ElementName="cfe_181" )]
      [XmlElement(ElementName="cfe_181"  )]
      public bool gxTpr_Cfe_181
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_181 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_181 = value;
            SetDirty("Cfe_181");
         }
      }

      /// <summary>
      /// The 18x group has only two flags, 181 and 182, and ToJSON writes both.
      /// </summary>
      [SoapElement(ElementName="cfe_182" )]
      [XmlElement(ElementName="cfe_182"  )]
      public bool gxTpr_Cfe_182
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_182 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_182 = value;
            SetDirty("Cfe_182");
         }
      }

      /// <summary>
      /// Opens the 2xx flags and is twenty-second in the ToJSON order.
      /// </summary>
      [SoapElement(ElementName="cfe_201" )]
      [XmlElement(ElementName="cfe_201"  )]
      public bool gxTpr_Cfe_201
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_201 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_201 = value;
            SetDirty("Cfe_201");
         }
      }

      /// <summary>
      /// The SetDirty key is Cfe_202, the element name with a capital first letter.
      /// </summary>
      [SoapElement(ElementName="cfe_202" )]
      [XmlElement(ElementName="cfe_202"  )]
      public bool gxTpr_Cfe_202
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_202 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_202 = value;
            SetDirty("Cfe_202");
         }
      }

      /// <summary>
      /// Reads false by default and keeps whatever bool the setter is given.
      /// </summary>
      [SoapElement(ElementName="cfe_203" )]
      [XmlElement(ElementName="cfe_203"  )]
      public bool gxTpr_Cfe_203
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_203 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_203 = value;
            SetDirty("Cfe_203");
         }
      }

      /// <summary>
      /// Is twenty-fifth in the ToJSON order, after cfe_203.
      /// </summary>
      [SoapElement(ElementName="cfe_211" )]
      [XmlElement(ElementName="cfe_211"  )]
      public bool gxTpr_Cfe_211
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_211 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_211 = value;
            SetDirty("Cfe_211");
         }
      }

      /// <summary>
      /// Writes the field first and calls SetDirty("Cfe_212") second, the same order as every other
      /// setter.
      /// </summary>
      [SoapElement(ElementName="cfe_212" )]
      [XmlElement(ElementName="cfe_212"  )]
      public bool gxTpr_Cfe_212
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_212 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_212 = value;
            SetDirty("Cfe_212");
         }
      }

      /// <summary>
      /// Renaming it means changing the XmlElement, SoapElement and ToJSON strings together,
      /// because all three use cfe_213.
      /// </summary>
      [SoapElement(ElementName="cfe_213" )]
      [XmlElement(ElementName="cfe_213"  )]
      public bool gxTpr_Cfe_213
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_213 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_213 = value;
            SetDirty("Cfe_213");
         }
      }

      /// <summary>
      /// Begins the 22x group, which like the 12x group has four flags.
      /// </summary>
      [SoapElement(ElementName="cfe_221" )]
      [XmlElement(ElementName="cfe_221"  )]
      public bool gxTpr_Cfe_221
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_221 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_221 = value;
            SetDirty("Cfe_221");
         }
      }

      /// <summary>
      /// Is twenty-ninth in the ToJSON order.
      /// </summary>
      [SoapElement(ElementName="cfe_222" )]
      [XmlElement(ElementName="cfe_222"  )]
      public bool gxTpr_Cfe_222
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_222 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_222 = value;
            SetDirty("Cfe_222");
         }
      }

      /// <summary>
      /// Its getter reads the protected field directly, with no conversion.
      /// </summary>
      [SoapElement(ElementName="cfe_223" )]
      [XmlElement(ElementName="cfe_223"  )]
      public bool gxTpr_Cfe_223
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_223 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_223 = value;
            SetDirty("Cfe_223");
         }
      }

      /// <summary>
      /// Is the fourth flag in the 22x group and thirty-first in the ToJSON order.
      /// </summary>
      [SoapElement(ElementName="cfe_224" )]
      [XmlElement(ElementName="cfe_224"  )]
      public bool gxTpr_Cfe_224
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_224 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_224 = value;
            SetDirty("Cfe_224");
         }
      }

      /// <summary>
      /// Setting it to false still calls SetDirty("Cfe_231"), because the setter does not compare
      /// values.
      /// </summary>
      [SoapElement(ElementName="cfe_231" )]
      [XmlElement(ElementName="cfe_231"  )]
      public bool gxTpr_Cfe_231
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_231 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_231 = value;
            SetDirty("Cfe_231");
         }
      }

      /// <summary>
      /// Is thirty-third in the ToJSON order.
      /// </summary>
      [SoapElement(ElementName="cfe_232" )]
      [XmlElement(ElementName="cfe_232"  )]
      public bool gxTpr_Cfe_232
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_232 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_232 = value;
            SetDirty("Cfe_232");
         }
      }

      /// <summary>
      /// Starts false, like every backing field in this type.
      /// </summary>
      [SoapElement(ElementName="cfe_233" )]
      [XmlElement(ElementName="cfe_233"  )]
      public bool gxTpr_Cfe_233
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_233 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_233 = value;
            SetDirty("Cfe_233");
         }
      }

      /// <summary>
      /// Is thirty-fifth in the ToJSON order, after cfe_233.
      /// </summary>
      [SoapElement(ElementName="cfe_241" )]
      [XmlElement(ElementName="cfe_241"  )]
      public bool gxTpr_Cfe_241
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_241 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_241 = value;
            SetDirty("Cfe_241");
         }
      }

      /// <summary>
      /// Follows the same pattern: element cfe_242 and SetDirty key Cfe_242.
      /// </summary>
      [SoapElement(ElementName="cfe_242" )]
      [XmlElement(ElementName="cfe_242"  )]
      public bool gxTpr_Cfe_242
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_242 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_242 = value;
            SetDirty("Cfe_242");
         }
      }

      /// <summary>
      /// Closes the 24x group and is thirty-seventh in the ToJSON order.
      /// </summary>
      [SoapElement(ElementName="cfe_243" )]
      [XmlElement(ElementName="cfe_243"  )]
      public bool gxTpr_Cfe_243
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_243 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_243 = value;
            SetDirty("Cfe_243");
         }
      }

      /// <summary>
      /// Comes right after cfe_243 in ToJSON, with no gap between the 24x and 25x groups.
      /// </summary>
      [SoapElement(ElementName="cfe_251" )]
      [XmlElement(ElementName="cfe_251"  )]
      public bool gxTpr_Cfe_251
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_251 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_251 = value;
            SetDirty("Cfe_251");
         }
      }

      /// <summary>
      /// Its setter is the only shown path that records Cfe_252 as dirty.
      /// </summary>
      [SoapElement(ElementName="cfe_252" )]
      [XmlElement(ElementName="cfe_252"  )]
      public bool gxTpr_Cfe_252
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_252 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_252 = value;
            SetDirty("Cfe_252");
         }
      }

      /// <summary>
      /// Is fortieth in the ToJSON order, just before the jump to the 28x group.
      /// </summary>
      [SoapElement(ElementName="cfe_253" )]
      [XmlElement(ElementName="cfe_253"  )]
      public bool gxTpr_Cfe_253
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_253 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_253 = value;
            SetDirty("Cfe_253");
         }
      }

      /// <summary>
      /// The 28x group has only two flags, 281 and 282, matching the 18x group.
      /// </summary>
      [SoapElement(ElementName="cfe_281" )]
      [XmlElement(ElementName="cfe_281"  )]
      public bool gxTpr_Cfe_281
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_281 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_281 = value;
            SetDirty("Cfe_281");
         }
      }

      /// <summary>
      /// Is the forty-second and last flag written by ToJSON. A new flag added after it must also
      /// get a field, a property and a ToJSON call.
      /// </summary>
      [SoapElement(ElementName="cfe_282" )]
      [XmlElement(ElementName="cfe_282"  )]
      public bool gxTpr_Cfe_282
      {
         get {
            return gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_282 ;
         }
         set {
            gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_282 = value;
            SetDirty("Cfe_282");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the context constructor calls this method, and it returns at once, so no flag is set
      /// here.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and shared by all instances, and created the first time JsonMap runs.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// The forty-two protected backing fields have no initializers, so each starts false. Each
      /// one is changed only by its setter, by deserialization, or by a derived type.
      /// </summary>
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_101 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_102 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_103 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_111 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_112 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_113 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_121 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_122 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_123 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_124 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_131 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_132 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_133 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_141 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_142 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_143 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_151 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_152 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_153 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_181 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_182 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_201 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_202 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_203 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_211 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_212 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_213 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_221 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_222 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_223 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_224 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_231 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_232 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_233 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_241 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_242 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_243 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_251 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_252 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_253 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_281 ;
      protected bool gxTv_SdtSDTCamposExportar_Filtrosavancados_Cfe_282 ;
      #endregion
   }
}
