/*
 * Defines XML-serializable types for a document with two root attributes, a participant number and
 * a product list; the scalar properties start from fixed defaults.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SelleRio.Data
{
    [Serializable()]
    public class Product
    {
        public string ki { get; set; } = "< ![CDATA[010290000013821221JoS_g9;\"T3wTO ]]>";
    }
    [XmlRootAttribute(ElementName = null, Namespace = null, DataType = null)]
    public class VvodInOborot1
    {
        /// <summary>
        /// Serialized as attributes on the root element rather than as child elements.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string action_id { get; set; } = "5.4";
        [System.Xml.Serialization.XmlAttribute]
        public string version { get; set; } = "2";

        public string trade_participant_inn { get; set; } = "1234567890";

        public List<Product> products_list { get; set; }
    }
}
