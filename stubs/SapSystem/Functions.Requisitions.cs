// Stand-in for the SAP system (not SAP's product): purchase requisitions awaiting release and the
// function modules that list, release and reject them. An EBAN item carries its release group
// (FRGGR), strategy (FRGST, codes in T16FS), one X in FRGZU per code released and BANPR 08 once
// rejected; a group whose T16FG row has FRGFG X releases the requisition as a whole. Codes are
// released in strategy order, by users data/release_auth.tsv grants them to.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SapSystem
{
    public static partial class SapServer
    {
        private const string PrItemFields = "PREQ_NO:BANFN PREQ_ITEM:BNFPO DOC_TYPE:BSART PUR_GROUP:EKGRP CREATED_BY:ERNAM PREQ_NAME:AFNAM"
            + " SHORT_TEXT:TXZ01 MATERIAL:MATNR PLANT:WERKS MAT_GRP:MATKL QUANTITY:MENGE UNIT:MEINS DELIV_DATE:LFDAT C_AMT_BAPI:PREIS PRICE_UNIT:PEINH"
            + " CURRENCY:WAERS ACCTASSCAT:KNTTP PREQ_DATE:BADAT PURCH_ORG:EKORG DES_VENDOR:LIFNR TRACKINGNO:BEDNR PCKG_NO:PACKNO REL_GROUP:FRGGR REL_STRAT:FRGST";

        private static void RegisterRequisitions()
        {
            Register("BAPI_REQUISITION_GETITEMSREL", RequisitionGetItemsRel);
            Register("BAPI_REQUISITION_RELEASE", (call, user) => RequisitionRelease(call, user, false));
            Register("BAPI_REQUISITION_RELEASE_GEN", (call, user) => RequisitionRelease(call, user, true));
            Register("Z_10SS_PR_REJECT", RequisitionReject);
        }

        /// <summary>
        /// BAPI_REQUISITION_GETITEMSREL: the open items of REL_GROUP whose strategy still waits for
        /// REL_CODE, or with ITEMS_FOR_RELEASE set, those for which REL_CODE is due.
        /// </summary>
        private static void RequisitionGetItemsRel(RfcCall call, string user)
        {
            string group = call.Import("REL_GROUP"), code = call.Import("REL_CODE");
            if (!Table("T16FC").Any(c => Same(c.Text("FRGGR"), group) && Same(c.Text("FRGCO"), code)))
            {
                call.AddReturn("E", "W5", "100", "Release code " + code + " is not defined in release group " + group);
                return;
            }
            List<RfcRow> items = Table("EBAN").Where(i => Same(i.Text("FRGGR"), group) && i.Text("LOEKZ") == "" && i.Text("BANPR") != "08").Where(i =>
            {
                int at = Array.FindIndex(PrCodes(i), c => Same(c, code)), released = i.Text("FRGZU").Trim().Length;
                return call.Import("ITEMS_FOR_RELEASE") == "X" ? at == released : at >= released;
            }).ToList();
            if (items.Count == 0) call.AddReturn("E", "W5", "037", "No purchase requisitions to release with code " + code + " in group " + group);
            call.Table("REQUISITION_ITEMS").AddRange(items.Select(i => Map(i, PrItemFields, "GENERAL_RELEASE", Overall(i) ? "X" : "")));
        }

        /// <summary>
        /// BAPI_REQUISITION_RELEASE releases ITEM of requisition NUMBER with REL_CODE, the code due;
        /// BAPI_REQUISITION_RELEASE_GEN releases every item of a requisition subject to overall
        /// release. Exports the new status and indicator; a refusal raises its ABAP exception when
        /// USE_EXCEPTIONS is set (a rejected item or the wrong kind of release only in RETURN).
        /// </summary>
        private static void RequisitionRelease(RfcCall call, string user, bool overall)
        {
            string number = call.Import("NUMBER").Trim(), code = call.Import("REL_CODE").Trim();
            List<RfcRow> items = PrItems(number, overall ? "" : call.Import("ITEM"));
            RfcRow item = items.FirstOrDefault();
            string[] codes = item == null ? new string[0] : PrCodes(item);
            int at = Array.FindIndex(codes, c => Same(c, code)), released = item == null ? 0 : item.Text("FRGZU").Trim().Length;
            string error = item == null ? "REQUISITION_NOT_FOUND" : Overall(item) != overall ? (overall ? "NOT_OVERALL" : "OVERALL")
                : item.Text("BANPR") == "08" ? "REJECTED" : at < 0 ? "RESPONSIBILITY_FAIL" : !PrAuthorised(item, code, user) ? "AUTHORITY_CHECK_FAIL"
                : at < released ? "RELEASE_ALREADY_POSTED" : at > released ? "PREREQUISITE_FAIL" : null;
            if (error != null)
            {
                if (call.Import("USE_EXCEPTIONS") == "X" && error.Contains("_")) throw new SapAbapException(error);
                string[] message = PrMessage(error);
                call.AddReturn("E", "ME", message[0], string.Format(message[1], number, code, ""));
                return;
            }
            foreach (RfcRow i in items) i["FRGZU"] = new string('X', released + 1);
            call.Exports["REL_STATUS_NEW"] = item.Text("FRGZU");
            call.Exports["REL_INDICATOR_NEW"] = released + 1 < codes.Length ? "B" : "R";
        }

        /// <summary>
        /// Z_10SS_PR_REJECT: rejects ITEM of requisition NUMBER, or all its items when ITEM is blank
        /// (BANPR 08), for a user who may release the code due, keeping the COMMENTS lines as the
        /// requisition's text ZREJ; RETURN (BAPIRET2) says why not otherwise.
        /// </summary>
        private static void RequisitionReject(RfcCall call, string user)
        {
            string number = call.Import("NUMBER").Trim();
            List<RfcRow> items = PrItems(number, call.Import("ITEM"));
            string error = items.Count == 0 ? "DOCUMENT_NOT_FOUND" : items.Select(i =>
            {
                string[] codes = PrCodes(i);
                int released = i.Text("FRGZU").Trim().Length;
                return i.Text("BANPR") == "08" ? "REJECTED" : released >= codes.Length ? "RELEASED" : PrAuthorised(i, codes[released], user) ? null : "AUTHORITY_CHECK_FAIL";
            }).FirstOrDefault(e => e != null);
            string[] message = error == null ? new[] { "107", "Purchase requisition {0} rejected" } : PrMessage(error);
            call.Exports["RETURN"] = new RfcRow { { "TYPE", error == null ? "S" : "E" }, { "ID", "ME" }, { "NUMBER", message[0] },
                { "MESSAGE", string.Format(message[1], number, "", "") } };
            if (error != null) return;
            foreach (RfcRow i in items) i["BANPR"] = "08";
            foreach (RfcRow line in call.Table("COMMENTS"))
                Table("texts").Add(new RfcRow { { "TDOBJECT", "EBANH" }, { "TDNAME", number }, { "TDID", "ZREJ" }, { "TDSPRAS", "E" },
                    { "TDFORMAT", line.Text("TDFORMAT") }, { "TDLINE", line.Text("TDLINE") } });
        }

        /// <summary>The requisition's items not deleted, or the one item when given.</summary>
        private static List<RfcRow> PrItems(string number, string item)
        {
            return Table("EBAN").Where(i => Same(i.Text("BANFN"), number) && (item.Trim() == "" || Same(i.Text("BNFPO"), item)) && i.Text("LOEKZ") == "").ToList();
        }

        /// <summary>The release codes of the item's strategy, in order.</summary>
        private static string[] PrCodes(RfcRow item)
        {
            RfcRow strategy = Table("T16FS").FirstOrDefault(s => Same(s.Text("FRGGR"), item.Text("FRGGR")) && Same(s.Text("FRGSX"), item.Text("FRGST")));
            return strategy == null ? new string[0] : Enumerable.Range(1, 8).Select(n => strategy.Text("FRGC" + n)).Where(c => c != "").ToArray();
        }

        /// <summary>Whether the item's release group releases requisitions as a whole (T16FG-FRGFG).</summary>
        private static bool Overall(RfcRow item)
        {
            return Table("T16FG").Any(g => Same(g.Text("FRGGR"), item.Text("FRGGR")) && g.Text("FRGFG") == "X");
        }

        private static bool PrAuthorised(RfcRow item, string code, string user)
        {
            return Table("release_auth").Any(a => Same(a.Text("BNAME"), user) && Same(a.Text("FRGGR"), item.Text("FRGGR")) && Same(a.Text("FRGCO"), code));
        }

        /// <summary>The ME message (number, text) of a refusal, worded for requisitions.</summary>
        private static string[] PrMessage(string error)
        {
            string text = error == "OVERALL" ? "108 Purchase order {0} is subject to overall release"
                : error == "NOT_OVERALL" ? "109 Purchase order {0} is not subject to overall release"
                : ReleaseErrors[error == "REQUISITION_NOT_FOUND" ? "DOCUMENT_NOT_FOUND" : error];
            return text.Replace("urchase order", "urchase requisition").Split(new[] { ' ' }, 2);
        }
    }
}
