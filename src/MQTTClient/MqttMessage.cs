/*
 * Message payload shapes with shop, tenant and topic fields, plus a variant adding a SKU code.
 */
namespace MQTTClient
{
    public class MqttMessage
    {
        public string shopId { get; set; }

        public string tenantId { get; set; }

        public string topicNames { get; set; }

    }
    public class SkuStockMqttMessage : MqttMessage
    { 
        public string skuCode { get; set; }
    }
}
