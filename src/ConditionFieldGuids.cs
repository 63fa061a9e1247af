/*
 * Holds the condition field identifiers, as GUID strings, that filter conditions use as their
 * field key in the native filter structure. Each value is a compile-time string constant. A
 * condition class turns one into a Guid with new Guid(...) in its base constructor call and hands
 * it to FilterCondition, which writes it into the native filter when the condition is applied.
 * Related fields mostly sit next to each other: link-layer and virtual switch data, IP addresses,
 * ports and interfaces, network profiles, application-layer conditions, RPC, and key-management
 * and IPsec data.
 */
namespace WFP
{
    /// <summary>
    /// With no access modifier the class is internal to this assembly, and it has only const
    /// members. The compiler copies a const value into every place that uses it, so a changed value
    /// takes effect only in code that is rebuilt.
    /// </summary>
    class ConditionFieldGuids
    {
        /// <summary>
        /// Every string must keep the 8-4-4-4-12 hexadecimal GUID form. The condition constructors
        /// parse it with new Guid(string), which throws FormatException on any other shape, so a
        /// malformed value fails when a condition is created rather than at compile time.
        /// </summary>
        public const string FWPM_CONDITION_INTERFACE_MAC_ADDRESS = "f6e63dce-1f4b-4c6b-b6ef-1165e71f8ee7";
        public const string FWPM_CONDITION_MAC_LOCAL_ADDRESS = "d999e981-7948-4c8e-b742-c84e3b678f8f";
		/// <summary>
		/// These local and remote MAC keys are separate GUIDs from the source and destination MAC
		/// keys listed further down. Using one in place of the other puts a different field key
		/// into the native filter.
		/// </summary>
		public const string FWPM_CONDITION_MAC_REMOTE_ADDRESS = "408f2ed4-3a70-4b4d-92a6-415ac20e2f12";
		public const string FWPM_CONDITION_ETHER_TYPE = "fd08948d-a219-4d52-bb98-1a5540ee7b4e";
		/// <summary>
		/// The VLAN and tenant network keys sit here, apart from the other virtual switch keys that
		/// follow the IP source and destination port pair below.
		/// </summary>
		public const string FWPM_CONDITION_VLAN_ID = "938eab21-3618-4e64-9ca5-2141ebda1ca2";
		public const string FWPM_CONDITION_VSWITCH_TENANT_NETWORK_ID = "dc04843c-79e6-4e44-a025-65b9bb0f9f94";
		public const string FWPM_CONDITION_NDIS_PORT = "db7bb42b-2dac-4cd4-a59a-e0bdce1e6834";
		public const string FWPM_CONDITION_NDIS_MEDIA_TYPE = "cb31cef1-791d-473b-89d1-61c5984304a0";
		public const string FWPM_CONDITION_NDIS_PHYSICAL_MEDIA_TYPE = "34c79823-c229-44f2-b83c-74020882ae77";
        public const string FWPM_CONDITION_L2_FLAGS = "7bc43cbf-37ba-45f1-b74a-82ff518eeb10";
        public const string FWPM_CONDITION_MAC_LOCAL_ADDRESS_TYPE = "cc31355c-3073-4ffb-a14f-79415cb1ead1";
        public const string FWPM_CONDITION_MAC_REMOTE_ADDRESS_TYPE = "027fedb4-f1c1-4030-b564-ee777fd867ea";
		/// <summary>
		/// This value is written in upper case while the others are lower case. Guid parsing
		/// ignores the case of hexadecimal digits, so it parses the same as a lower-case spelling
		/// of the same digits and compares equal to it.
		/// </summary>
		public const string FWPM_CONDITION_ALE_PACKAGE_ID = "71BC78FA-F17C-4997-A602-6ABB261F351C";
        public const string FWPM_CONDITION_MAC_SOURCE_ADDRESS = "7b795451-f1f6-4d05-b7cb-21779d802336";
        public const string FWPM_CONDITION_MAC_DESTINATION_ADDRESS = "04ea2a93-858c-4027-b613-b43180c7859e";
		public const string FWPM_CONDITION_MAC_SOURCE_ADDRESS_TYPE = "5c1b72e4-299e-4437-a298-bc3f014b3dc2";
		public const string FWPM_CONDITION_MAC_DESTINATION_ADDRESS_TYPE = "ae052932-ef42-4e99-b129-f3b3139e34f7";
		/// <summary>
		/// These source and destination port keys are distinct from FWPM_CONDITION_IP_LOCAL_PORT
		/// and FWPM_CONDITION_IP_REMOTE_PORT. Only those two are used by the port condition
		/// classes.
		/// </summary>
		public const string FWPM_CONDITION_IP_SOURCE_PORT = "a6afef91-3df4-4730-a214-f5426aebf821";
		public const string FWPM_CONDITION_IP_DESTINATION_PORT = "ce6def45-60fb-4a7b-a304-af30a117000e";
		/// <summary>
		/// The virtual switch keys come in source and destination pairs. Each side is its own GUID,
		/// so a condition names exactly one side through the key it carries.
		/// </summary>
		public const string FWPM_CONDITION_VSWITCH_ID = "c4a414ba-437b-4de6-9946-d99c1b95b312";
		public const string FWPM_CONDITION_VSWITCH_NETWORK_TYPE = "11d48b4b-e77a-40b4-9155-392c906c2608";
		public const string FWPM_CONDITION_VSWITCH_SOURCE_INTERFACE_ID = "7f4ef24b-b2c1-4938-ba33-a1ecbed512ba";
		public const string FWPM_CONDITION_VSWITCH_DESTINATION_INTERFACE_ID = "8ed48be4-c926-49f6-a4f6-ef3030e3fc16";
		public const string FWPM_CONDITION_VSWITCH_SOURCE_VM_ID = "9c2a9ec2-9fc6-42bc-bdd8-406d4da0be64";
		public const string FWPM_CONDITION_VSWITCH_DESTINATION_VM_ID = "6106aace-4de1-4c84-9671-3637f8bcf731";
		public const string FWPM_CONDITION_VSWITCH_SOURCE_INTERFACE_TYPE = "e6b040a2-edaf-4c36-908b-f2f58ae43807";
		public const string FWPM_CONDITION_VSWITCH_DESTINATION_INTERFACE_TYPE = "fa9b3f06-2f1a-4c57-9e68-a7098b28dbfe";
		/// <summary>
		/// FWPM_CONDITION_IP_LOCAL_ADDRESS and FWPM_CONDITION_IP_REMOTE_ADDRESS are each shared by
		/// an IPv4 and an IPv6 condition class. Which address form gets written is decided by the
		/// native setter each class calls, not by this key.
		/// </summary>
		public const string FWPM_CONDITION_IP_LOCAL_ADDRESS = "d9ee00de-c1ef-4617-bfe3-ffd8f5a08957";
		public const string FWPM_CONDITION_IP_REMOTE_ADDRESS = "b235ae9a-1d64-49b8-a44c-5ff3d9095045";
		public const string FWPM_CONDITION_IP_SOURCE_ADDRESS = "ae96897e-2e94-4bc9-b313-b27ee80e574d";
		public const string FWPM_CONDITION_IP_DESTINATION_ADDRESS = "2d79133b-b390-45c6-8699-acaceaafed33";
		public const string FWPM_CONDITION_IP_LOCAL_ADDRESS_TYPE = "6ec7f6c4-376b-45d7-9e9c-d337cedcd237";
		public const string FWPM_CONDITION_IP_DESTINATION_ADDRESS_TYPE = "1ec1b7c9-4eea-4f5e-b9ef-76beaaaf17ee";
		public const string FWPM_CONDITION_IP_NEXTHOP_ADDRESS = "eabe448a-a711-4d64-85b7-3f76b65299c7";
		/// <summary>
		/// The interface keys come in several variants: local, arrival, next hop, physical and
		/// forward. Each variant is a separate GUID, and a condition carries exactly one of them as
		/// its field key.
		/// </summary>
		public const string FWPM_CONDITION_IP_LOCAL_INTERFACE = "4cd62a49-59c3-4969-b7f3-bda5d32890a4";
		public const string FWPM_CONDITION_IP_ARRIVAL_INTERFACE = "618a9b6d-386b-4136-ad6e-b51587cfb1cd";
		public const string FWPM_CONDITION_ARRIVAL_INTERFACE_TYPE = "89f990de-e798-4e6d-ab76-7c9558292e6f";
		public const string FWPM_CONDITION_ARRIVAL_TUNNEL_TYPE = "511166dc-7a8c-4aa7-b533-95ab59fb0340";
		public const string FWPM_CONDITION_ARRIVAL_INTERFACE_INDEX = "cc088db3-1792-4a71-b0f9-037d21cd828b";
		public const string FWPM_CONDITION_IP_NEXTHOP_INTERFACE = "93ae8f5b-7f6f-4719-98c8-14e97429ef04";
		public const string FWPM_CONDITION_NEXTHOP_SUB_INTERFACE_INDEX = "ef8a6122-0577-45a7-9aaf-825fbeb4fb95";
		public const string FWPM_CONDITION_NEXTHOP_INTERFACE_TYPE = "97537c6c-d9a3-4767-a381-e942675cd920";
		public const string FWPM_CONDITION_NEXTHOP_TUNNEL_TYPE = "72b1a111-987b-4720-99dd-c7c576fa2d4c";
		public const string FWPM_CONDITION_NEXTHOP_INTERFACE_INDEX = "138e6888-7ab8-4d65-9ee8-0591bcf6a494";
		/// <summary>
		/// The profile ID keys follow the same split as the interface keys, with original, current,
		/// local, arrival and next-hop variants each as a separate GUID.
		/// </summary>
		public const string FWPM_CONDITION_ORIGINAL_PROFILE_ID = "46ea1551-2255-492b-8019-aabeee349f40";
		public const string FWPM_CONDITION_CURRENT_PROFILE_ID = "ab3033c9-c0e3-4759-937d-5758c65d4ae3";
		public const string FWPM_CONDITION_LOCAL_INTERFACE_PROFILE_ID = "4ebf7562-9f18-4d06-9941-a7a625744d71";
		public const string FWPM_CONDITION_ARRIVAL_INTERFACE_PROFILE_ID = "cdfe6aab-c083-4142-8679-c08f95329c61";
		public const string FWPM_CONDITION_NEXTHOP_INTERFACE_PROFILE_ID = "d7ff9a56-cdaa-472b-84db-d23963c1d1bf";
		public const string FWPM_CONDITION_REAUTHORIZE_REASON = "11205e8c-11ae-457a-8a44-477026dd764a";
		public const string FWPM_CONDITION_ORIGINAL_ICMP_TYPE = "076dfdbe-c56c-4f72-ae8a-2cfe7e5c8286";
		public const string FWPM_CONDITION_IP_PHYSICAL_ARRIVAL_INTERFACE = "da50d5c8-fa0d-4c89-b032-6e62136d1e96";
		public const string FWPM_CONDITION_IP_PHYSICAL_NEXTHOP_INTERFACE = "f09bd5ce-5150-48be-b098-c25152fb1f92";
		public const string FWPM_CONDITION_INTERFACE_QUARANTINE_EPOCH = "cce68d5e-053b-43a8-9a6f-33384c28e4f6";
		public const string FWPM_CONDITION_INTERFACE_TYPE = "daf8cd14-e09e-4c93-a5ae-c5c13b73ffca";
		public const string FWPM_CONDITION_TUNNEL_TYPE = "77a40437-8779-4868-a261-f5a902f1c0cd";
		public const string FWPM_CONDITION_IP_FORWARD_INTERFACE = "1076b8a5-6323-4c5e-9810-e8d3fc9e6136";
		/// <summary>
		/// FWPM_CONDITION_IP_LOCAL_PORT and FWPM_CONDITION_IP_REMOTE_PORT are the keys behind
		/// FilterConditionIpLocalPort and FilterConditionIpRemotePort. Both classes write their
		/// value as a 16-bit unsigned number.
		/// </summary>
		public const string FWPM_CONDITION_IP_PROTOCOL = "3971ef2b-623e-4f9a-8cb1-6e79b806b9a7";
		public const string FWPM_CONDITION_IP_LOCAL_PORT = "0c1ba1af-5765-453f-af22-a8f791ac775b";
		public const string FWPM_CONDITION_IP_REMOTE_PORT = "c35a604d-d22b-4e1a-91b4-68f674ee674b";
		/// <summary>
		/// The embedded address, protocol and port keys are separate GUIDs from the plain IP
		/// protocol and port keys just above.
		/// </summary>
		public const string FWPM_CONDITION_EMBEDDED_LOCAL_ADDRESS_TYPE = "4672a468-8a0a-4202-abb4-849e92e66809";
		public const string FWPM_CONDITION_EMBEDDED_REMOTE_ADDRESS = "77ee4b39-3273-4671-b63b-ab6feb66eeb6";
		public const string FWPM_CONDITION_EMBEDDED_PROTOCOL = "07784107-a29e-4c7b-9ec7-29c44afafdbc";
		public const string FWPM_CONDITION_EMBEDDED_LOCAL_PORT = "bfca394d-acdb-484e-b8e6-2aff79757345";
		public const string FWPM_CONDITION_EMBEDDED_REMOTE_PORT = "cae4d6a1-2968-40ed-a4ce-547160dda88d";
		public const string FWPM_CONDITION_FLAGS = "632ce23b-5167-435c-86d7-e903684aa80c";
		public const string FWPM_CONDITION_DIRECTION = "8784c146-ca97-44d6-9fd1-19fb1840cbf7";
		public const string FWPM_CONDITION_INTERFACE_INDEX = "667fd755-d695-434a-8af5-d3835a1259bc";
		public const string FWPM_CONDITION_SUB_INTERFACE_INDEX = "0cd42473-d621-4be3-ae8c-72a348d283e1";
		public const string FWPM_CONDITION_SOURCE_INTERFACE_INDEX = "2311334d-c92d-45bf-9496-edf447820e2d";
		public const string FWPM_CONDITION_SOURCE_SUB_INTERFACE_INDEX = "055edd9d-acd2-4361-8dab-f9525d97662f";
		public const string FWPM_CONDITION_DESTINATION_INTERFACE_INDEX = "35cf6522-4139-45ee-a0d5-67b80949d879";
		public const string FWPM_CONDITION_DESTINATION_SUB_INTERFACE_INDEX = "2b7d4399-d4c7-4738-a2f5-e994b43da388";
		/// <summary>
		/// FWPM_CONDITION_ALE_APP_ID is the key of FilterConditionAleAppId. That class passes an
		/// application path string to the native blob-string setter as its condition value.
		/// </summary>
		public const string FWPM_CONDITION_ALE_APP_ID = "d78e1e87-8644-4ea5-9437-d809ecefc971";
		public const string FWPM_CONDITION_ALE_ORIGINAL_APP_ID = "0e6cd086-e1fb-4212-842f-8a9f993fb3f6";
		public const string FWPM_CONDITION_ALE_USER_ID = "af043a0a-b34d-4f86-979c-c90371af6e66";
		public const string FWPM_CONDITION_ALE_REMOTE_USER_ID = "f63073b7-0189-4ab0-95a4-6123cbfab862";
		public const string FWPM_CONDITION_ALE_REMOTE_MACHINE_ID = "1aa47f51-7f93-4508-a271-81abb00c9cab";
		public const string FWPM_CONDITION_ALE_PROMISCUOUS_MODE = "1c974776-7182-46e9-afd3-b02910e30334";
		public const string FWPM_CONDITION_ALE_SIO_FIREWALL_SYSTEM_PORT = "b9f4e088-cb98-4efb-a2c7-ad07332643db";
		public const string FWPM_CONDITION_ALE_REAUTH_REASON = "b482d227-1979-4a98-8044-18bbe6237542";
		public const string FWPM_CONDITION_ALE_NAP_CONTEXT = "46275a9d-c03f-4d77-b784-1c57f4d02753";
		public const string FWPM_CONDITION_KM_AUTH_NAP_CONTEXT = "35d0ea0e-15ca-492b-900e-97fd46352cce";
		public const string FWPM_CONDITION_REMOTE_USER_TOKEN = "9bf0ee66-06c9-41b9-84da-288cb43af51f";
		/// <summary>
		/// The RPC-related keys start here and run, with a few other entries between them, down to
		/// FWPM_CONDITION_RPC_PROXY_AUTH_TYPE.
		/// </summary>
		public const string FWPM_CONDITION_RPC_IF_UUID = "7c9c7d9f-0075-4d35-a0d1-8311c4cf6af1";
		public const string FWPM_CONDITION_RPC_IF_VERSION = "eabfd9b7-1262-4a2e-adaa-5f96f6fe326d";
		public const string FWPM_CONDITION_RPC_IF_FLAG = "238a8a32-3199-467d-871c-272621ab3896";
		public const string FWPM_CONDITION_DCOM_APP_ID = "ff2e7b4d-3112-4770-b636-4d24ae3a6af2";
		public const string FWPM_CONDITION_IMAGE_NAME = "d024de4d-deaa-4317-9c85-e40ef6e140c3";
		public const string FWPM_CONDITION_RPC_PROTOCOL = "2717bc74-3a35-4ce7-b7ef-c838fabdec45";
		public const string FWPM_CONDITION_RPC_AUTH_TYPE = "daba74ab-0d67-43e7-986e-75b84f82f594";
		public const string FWPM_CONDITION_RPC_AUTH_LEVEL = "e5a0aed5-59ac-46ea-be05-a5f05ecf446e";
		public const string FWPM_CONDITION_SEC_ENCRYPT_ALGORITHM = "0d306ef0-e974-4f74-b5c7-591b0da7d562";
		public const string FWPM_CONDITION_SEC_KEY_SIZE = "4772183b-ccf8-4aeb-bce1-c6c6161c8fe4";
		/// <summary>
		/// The address keys with a _V4 or _V6 suffix are separate GUIDs from the unsuffixed address
		/// keys above. The address condition classes in this program use only the unsuffixed ones.
		/// </summary>
		public const string FWPM_CONDITION_IP_LOCAL_ADDRESS_V4 = "03a629cb-6e52-49f8-9c41-5709633c09cf";
		public const string FWPM_CONDITION_IP_LOCAL_ADDRESS_V6 = "2381be84-7524-45b3-a05b-1e637d9c7a6a";
		public const string FWPM_CONDITION_PIPE = "1bd0741d-e3df-4e24-8634-762046eef6eb";
		public const string FWPM_CONDITION_IP_REMOTE_ADDRESS_V4 = "1febb610-3bcc-45e1-bc36-2e067e2cb186";
		public const string FWPM_CONDITION_IP_REMOTE_ADDRESS_V6 = "246e1d8c-8bee-4018-9b98-31d4582f3361";
		public const string FWPM_CONDITION_PROCESS_WITH_RPC_IF_UUID = "e31180a8-bbbd-4d14-a65e-7157b06233bb";
		public const string FWPM_CONDITION_RPC_EP_VALUE = "dccea0b9-0886-4360-9c6a-ab043a24fba9";
		public const string FWPM_CONDITION_RPC_EP_FLAGS = "218b814a-0a39-49b8-8e71-c20c39c7dd2e";
		public const string FWPM_CONDITION_CLIENT_TOKEN = "c228fc1e-403a-4478-be05-c9baa4c05ace";
		public const string FWPM_CONDITION_RPC_SERVER_NAME = "b605a225-c3b3-48c7-9833-7aefa9527546";
		public const string FWPM_CONDITION_RPC_SERVER_PORT = "8090f645-9ad5-4e3b-9f9f-8023ca097909";
		public const string FWPM_CONDITION_RPC_PROXY_AUTH_TYPE = "40953fe2-8565-4759-8488-1771b4b4b5db";
		public const string FWPM_CONDITION_CLIENT_CERT_KEY_LENGTH = "a3ec00c7-05f4-4df7-91f2-5f60d91ff443";
		public const string FWPM_CONDITION_CLIENT_CERT_OID = "c491ad5e-f882-4283-b916-436b103ff4ad";
		public const string FWPM_CONDITION_NET_EVENT_TYPE = "206e9996-490e-40cf-b831-b38641eb6fcb";
		/// <summary>
		/// Peer, authentication, key-management and IPsec policy keys close the list. As with every
		/// entry, adding a constant here changes nothing until a condition class passes it to the
		/// FilterCondition base constructor.
		/// </summary>
		public const string FWPM_CONDITION_PEER_NAME = "9b539082-eb90-4186-a6cc-de5b63235016";
		public const string FWPM_CONDITION_REMOTE_ID = "f68166fd-0682-4c89-b8f5-86436c7ef9b7";
		public const string FWPM_CONDITION_AUTHENTICATION_TYPE = "eb458cd5-da7b-4ef9-8d43-7b0a840332f2";
		public const string FWPM_CONDITION_KM_TYPE = "ff0f5f49-0ceb-481b-8638-1479791f3f2c";
		public const string FWPM_CONDITION_KM_MODE = "feef4582-ef8f-4f7b-858b-9077d122de47";
		public const string FWPM_CONDITION_IPSEC_POLICY_KEY = "ad37dee3-722f-45cc-a4e3-068048124452";
		public const string FWPM_CONDITION_QM_MODE = "f64fc6d1-f9cb-43d2-8a5f-e13bc894f265";

    }
}
