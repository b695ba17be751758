// Stand-in for the CMDCAT web service: the operations of users' records with behaviour of their
// own: the insert date and the OTP password of a device, the notification of a PEC request, and
// RestCall, whose "controller" reads or deletes the communications that users left through the
// portal.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CMDCATStandIn
{
    public sealed partial class StandIn
    {
        static readonly Random Otp = new Random();

        /// <summary>Inserts or updates a device; a new one takes the time of the insert.</summary>
        Reply UserDeviceSet(Args args)
        {
            var devices = data.Tables["UserDevice"];
            int count = devices.Rows.Count;
            var device = Set(devices, args);
            if (devices.Rows.Count > count)
                device["InsertDate"] = DateTime.Now;
            return Reply.Rows(Plain(devices, new[] { device }));
        }

        /// <summary>Gives the device a new one-time password and returns the device.</summary>
        Reply OTPPasswordGet(Args args)
        {
            var devices = data.Tables["UserDevice"];
            var device = devices.Rows.Cast<DataRow>().FirstOrDefault(r => Same(r["DeviceCode"], args.Text("deviceCode") ?? string.Empty));
            if (device == null)
                return Reply.Fail("Dispositivo non trovato");
            device["OTPPassword"] = Otp.Next(1000000).ToString("D6");
            return Reply.Rows(Plain(devices, new[] { device }));
        }

        /// <summary>Records a notification of the PEC request in its present state.</summary>
        Reply AddPECNotification(Args args)
        {
            var request = RowOfKey("CMDDATUserPECRequest", args.Int("PECReqId"));
            if (request == null)
                return Reply.Fail("Richiesta PEC non trovata");
            var notifications = data.Tables["PECNotification"];
            var row = notifications.Rows.Add(NextId(notifications), request["Id"], request["RequestStatusId"], DateTime.Now);
            return Reply.Rows(Plain(notifications, new[] { row }));
        }

        /// <summary>
        /// A JSON list of paramkey/paramvalue pairs: "controller" names the operation on the
        /// CMDDATUserComunication table, the other pairs (less "action") are its parameters.
        /// </summary>
        Reply RestCall(Args args)
        {
            var json = new JsonTextReader(new StringReader(args.Text("restparams"))) { DateParseHandling = DateParseHandling.None };
            var pairs = JArray.Load(json).ToDictionary(p => (string)p["paramkey"], p => (string)p["paramvalue"], StringComparer.OrdinalIgnoreCase);
            var op = new XmlDocument().CreateElement(pairs["controller"]);
            foreach (var pair in pairs.Where(p => !p.Key.Equals("action", StringComparison.OrdinalIgnoreCase) && !p.Key.Equals("controller", StringComparison.OrdinalIgnoreCase)))
                op.AppendChild(op.OwnerDocument.CreateElement(pair.Key)).InnerText = pair.Value;
            var table = data.Tables["CMDDATUserComunication"];
            if (op.Name == "CMDDATUserComunicationGet")
                return Reply.Rows(Plain(table, Matching(table, new Args(op))));
            if (op.Name == "CMDDATUserComunicationDelete")
                return Delete(table, new Args(op));
            return Reply.Fail("Controller non disponibile: " + op.Name);
        }
    }
}
