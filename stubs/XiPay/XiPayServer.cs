// Stand-in for the Paymetric XiPay gateway (a billing service, not rebuilt): a small SOAP 1.1 server on this
// machine answering XiPayWS.SoapOp as the generated proxy sends and reads it. It answers unpaid: authorizations
// are declined, and captures and voids fail, unless a test's own in-process call sets Approving.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using PaymetricLib;
using PaymetricLib.XiPayWebService;

namespace XiPay
{
    public class XiPayServer : IDisposable
    {
        const string MessageNs = "http://Paymetric/XiPaySoap30/message/";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        static readonly XmlSerializer RequestSerializer =
            new XmlSerializer(typeof(IPackets), new XmlRootAttribute("pPacketsIn") { Namespace = MessageNs });
        static readonly XmlSerializer ResultSerializer =
            new XmlSerializer(typeof(IPackets), new XmlRootAttribute("SoapOpResult") { Namespace = MessageNs });

        readonly HttpListener _listener = new HttpListener();
        int _lastTransactionId = 1000;

        public bool Approving { get; set; }

        public IPackets LastReceived { get; private set; }

        public XiPayServer(string prefix)
        {
            _listener.Prefixes.Add(prefix);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                var request = XmlReader.Create(context.Request.InputStream);
                request.ReadToFollowing("pPacketsIn", MessageNs);
                var packets = (IPackets)RequestSerializer.Deserialize(request);
                LastReceived = packets;
                foreach (var packet in packets.packets)
                {
                    Answer(packet);
                }
                Respond(context.Response, packets);
            }
        }

        void Answer(ITransactionHeader packet)
        {
            if (packet.PacketOperation == 1)
            {
                packet.TransactionID = (++_lastTransactionId).ToString();
                if (Approving)
                {
                    packet.ResponseCode = "0";
                    packet.AuthorizationCode = "A" + packet.TransactionID;
                    packet.AuthorizationReferenceCode = "R" + packet.TransactionID;
                    packet.InfoItems = new[] { new InfoItem { Key = "TRANS_AMT", Value = packet.Amount } };
                }
                else
                {
                    packet.ResponseCode = "100";
                }
            }
            else if (packet.PacketOperation == 17)
            {
                packet.StatusCode = (int)(Approving ? Authorizer.ResponseStatusCodes.Staged : Authorizer.ResponseStatusCodes.CaptureFailed);
            }
            else if (packet.PacketOperation == 10)
            {
                packet.StatusCode = (int)(Approving ? Authorizer.ResponseStatusCodes.Voided : Authorizer.ResponseStatusCodes.VoidFailed);
            }
            var lineItems = (packet.LineItems ?? new LineItem[0]).Select(i => string.Format(
                " [{0}: {1} x {2} {3} net {4} UPC {5}{6}]", i.SalesDocItemNumber, i.ActualInvoicedQuantity, i.SalesUnit, i.Description, i.NetValue, i.UPC,
                Format(i.InfoItems)));
            Console.WriteLine("XiPay: operation {0} transaction {1} status {2} amount {3} settlement {4} tax {5}/{6}/{7}{8}{9}",
                packet.PacketOperation, packet.TransactionID, packet.StatusCode, packet.Amount, packet.SettlementAmount,
                packet.TaxLevel1, packet.TaxLevel2, packet.TaxLevel3,
                Format(packet.InfoItems), string.Concat(lineItems));
        }

        static string Format(InfoItem[] infoItems)
        {
            return string.Concat((infoItems ?? new InfoItem[0]).Select(f => " " + f.Key + "=" + f.Value));
        }

        static void Respond(HttpListenerResponse response, IPackets packets)
        {
            var body = new MemoryStream();
            using (var writer = XmlWriter.Create(body, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("soap", "Envelope", SoapNs);
                writer.WriteStartElement("Body", SoapNs);
                writer.WriteStartElement("SoapOpResponse", MessageNs);
                ResultSerializer.Serialize(writer, packets);
                writer.WriteEndDocument();
            }
            var bytes = body.ToArray();
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }
}
