// Stand-in for the SAP system (not SAP's product): purchase orders (EKKO, EKPO, EKKN, texts, history EKBE) with
// their release strategies (T16FS) and purchase requisitions (EBAN, EBKN, texts), and the function
// modules that list, read, release, reset and reject them. A strategy's codes are released in
// order, so a code is due when the codes before it are released; EKKO-FRGZU holds one X per code
// released, FRGKE follows it as data/release_indicators.tsv says, and a user may use only the
// codes data/release_auth.tsv grants. Changes stay in the in-memory EKKO rows that RFC_READ_TABLE
// reads too.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SapSystem
{
    public static partial class SapServer
    {
        private const string PoHeaderFields = "PO_NUMBER:EBELN CO_CODE:BUKRS DOC_CAT:BSTYP DOC_TYPE:BSART CREATED_ON:AEDAT CREATED_BY:ERNAM VENDOR:LIFNR"
            + " PMNTTRMS:ZTERM DSCNT1_TO:ZBD1T DSCNT2_TO:ZBD2T DSCNT3_TO:ZBD3T CASH_DISC1:ZBD1P CASH_DISC2:ZBD2P PURCH_ORG:EKORG PUR_GROUP:EKGRP"
            + " CURRENCY:WAERS DOC_DATE:BEDAT REL_GROUP:FRGGR REL_STRAT:FRGSX REL_IND:FRGKE REL_STATUS:FRGZU SUBJ_TO_R:FRGRL";
        private const string PoItemFields = "PO_NUMBER:EBELN PO_ITEM:EBELP DELETE_IND:LOEKZ SHORT_TEXT:TXZ01 MATERIAL:MATNR CO_CODE:BUKRS PLANT:WERKS"
            + " TRACKINGNO:BEDNR MAT_GRP:MATKL QUANTITY:MENGE DISP_QUAN:MENGE UNIT:MEINS NET_PRICE:NETPR PRICE_UNIT:PEINH NET_VALUE:NETWR"
            + " GROS_VALUE:BRTWR EFF_VALUE:EFFWR NOND_ITAX:NAVNW ACCTASSCAT:KNTTP PREQ_NO:BANFN PREQ_ITEM:BNFPO PREQ_NAME:AFNAM RET_ITEM:RETPO";
        private const string DownPaymentFields = " DOWNPAY_PERCENT:DPPCT DOWNPAY_AMOUNT:DPAMT DOWNPAY_DUEDATE:DPDAT";

        /// <summary>
        /// Why a release, reset or rejection is refused: the ABAP exception's name (REJECTED and
        /// RELEASED come only in RETURN) with the number and text of the ME message for RETURN.
        /// </summary>
        private static readonly Dictionary<string, string> ReleaseErrors = new Dictionary<string, string>
        {
            { "DOCUMENT_NOT_FOUND", "019 Purchase order {0} does not exist" },
            { "ENQUEUE_FAIL", "006 User {2} is processing purchase order {0}" },
            { "RESPONSIBILITY_FAIL", "101 Release code {1} is not involved in the release strategy of purchase order {0}" },
            { "AUTHORITY_CHECK_FAIL", "102 No authorization for release code {1} of purchase order {0}" },
            { "RELEASE_ALREADY_POSTED", "103 Release with code {1} already effected for purchase order {0}" },
            { "PREREQUISITE_FAIL", "104 Release prerequisites for code {1} of purchase order {0} are not fulfilled" },
            { "REJECTED", "105 Purchase order {0} has been rejected" },
            { "RELEASED", "106 Purchase order {0} is already released" },
        };

        private static void RegisterPurchaseOrders()
        {
            Register("BAPI_PO_GETITEMSREL", PoGetItemsRel);
            Register("BAPI_PO_GETDETAIL", PoGetDetail);
            Register("BAPI_PO_GETDETAIL1", PoGetDetail1);
            Register("BAPI_PO_GETRELINFO", PoGetRelInfo);
            Register("BAPI_PO_RELEASE", (call, user) => PoRelease(call, user, false));
            Register("ZFM_BAPI_PO_RELEASE", (call, user) => PoRelease(call, user, false));
            Register("BAPI_PO_RESET_RELEASE", (call, user) => PoRelease(call, user, true));
            Register("Z_10SS_PO_REJECT", PoReject);
            Register("BAPI_REQUISITION_GETDETAIL", RequisitionGetDetail);
        }

        /// <summary>
        /// BAPI_PO_GETITEMSREL: the purchase orders of REL_GROUP whose next due code is REL_CODE,
        /// in PO_HEADERS, with their items in PO_ITEMS when ITEMS_FOR_RELEASE is set.
        /// </summary>
        private static void PoGetItemsRel(RfcCall call, string user)
        {
            string group = call.Import("REL_GROUP"), code = call.Import("REL_CODE");
            if (!Table("T16FC").Any(c => Same(c.Text("FRGGR"), group) && Same(c.Text("FRGCO"), code)))
            {
                call.AddReturn("E", "W5", "100", "Release code " + code + " is not defined in release group " + group);
                return;
            }
            List<RfcRow> orders = Table("EKKO").Where(po => Same(po.Text("FRGGR"), group) && Same(Due(po), code)).ToList();
            if (orders.Count == 0) call.AddReturn("E", "W5", "037", "No purchase orders to release with code " + code + " in group " + group);
            foreach (RfcRow po in orders)
            {
                call.Table("PO_HEADERS").Add(PoHeader(po));
                if (call.Import("ITEMS_FOR_RELEASE") == "X") call.Table("PO_ITEMS").AddRange(PoItems(po).Select(i => Map(i, PoItemFields)));
            }
        }

        /// <summary>
        /// BAPI_PO_GETDETAIL: header and vendor address, and as the flags ask, the items, their
        /// account assignments and the header and item texts; RETURN for an unknown order.
        /// </summary>
        private static void PoGetDetail(RfcCall call, string user)
        {
            RfcRow po = Po(call.Import("PURCHASEORDER"));
            if (po == null)
            {
                call.AddReturn("E", "ME", "019", "Purchase order " + call.Import("PURCHASEORDER").Trim() + " does not exist");
                return;
            }
            string number = po.Text("EBELN");
            call.Exports["PO_HEADER"] = PoHeader(po);
            call.Exports["PO_ADDRESS"] = Map(Vendor(po), "NAME1 CITY1:ORT01 COUNTRY:LAND1");
            if (call.Import("ITEMS") == "X") call.Table("PO_ITEMS").AddRange(PoItems(po).Select(i => Map(i, PoItemFields)));
            if (call.Import("ACCOUNT_ASSIGNMENT") == "X")
                call.Table("PO_ITEM_ACCOUNT_ASSIGNMENT").AddRange(Table("EKKN").Where(k => Same(k.Text("EBELN"), number)).Select(k =>
                    Map(k, "PO_ITEM:EBELP SERIAL_NO:ZEKKN QUANTITY:MENGE G_L_ACCT:SAKTO BUS_AREA:GSBER COST_CTR:KOSTL ORDER_NO:AUFNR WBS_ELEM_E:PS_PSP_PNR PROFIT_CTR:PRCTR")));
            if (call.Import("HEADER_TEXTS") == "X")
                call.Table("PO_HEADER_TEXTS").AddRange(Texts("EKKO", number).Select(t => Map(t, "TEXT_ID:TDID TEXT_FORM:TDFORMAT TEXT_LINE:TDLINE", "PO_NUMBER", number)));
            if (call.Import("HISTORY") == "X") PoHistory(call, number);
            if (call.Import("ITEM_TEXTS") == "X")
                call.Table("PO_ITEM_TEXTS").AddRange(PoItems(po).SelectMany(i => Texts("EKPO", number + i.Text("EBELP")).Select(t =>
                    Map(t, "TEXT_ID:TDID TEXT_FORM:TDFORMAT TEXT_LINE:TDLINE", "PO_NUMBER", number, "PO_ITEM", i.Text("EBELP")))));
        }

        /// <summary>
        /// The order's history (EKBE) in PO_ITEM_HISTORY and, per item, the goods receipt and
        /// invoice receipt totals (credits subtracted) in PO_ITEM_HISTORY_TOTALS.
        /// </summary>
        private static void PoHistory(RfcCall call, string number)
        {
            List<RfcRow> history = Table("EKBE").Where(h => Same(h.Text("EBELN"), number)).ToList();
            call.Table("PO_ITEM_HISTORY").AddRange(history.Select(h => Map(h, "PO_ITEM:EBELP SERIAL_NO:ZEKKN PROCESS_ID:VGABE DOC_YEAR:GJAHR MAT_DOC:BELNR MATDOC_ITM:BUZEI"
                + " HIST_TYPE:BEWTP MOVE_TYPE:BWART PSTNG_DATE:BUDAT QUANTITY:MENGE VAL_LOCCUR:DMBTR VAL_FORCUR:WRBTR CURRENCY:WAERS DB_CR_IND:SHKZG REF_DOC_YR:LFGJA REF_DOC:LFBNR REF_DOC_IT:LFPOS")));
            Func<IEnumerable<RfcRow>, string, string, decimal> total = (rows, process, field) => rows.Where(h => h.Text("VGABE") == process)
                .Sum(h => (h.Text("SHKZG") == "H" ? -1 : 1) * decimal.Parse("0" + h.Text(field), System.Globalization.CultureInfo.InvariantCulture));
            call.Table("PO_ITEM_HISTORY_TOTALS").AddRange(history.GroupBy(h => h.Text("EBELP")).Select(g => new RfcRow { { "PO_ITEM", g.Key },
                { "DELIV_QTY", total(g, "1", "MENGE") }, { "VAL_GR_FOR", total(g, "1", "WRBTR") }, { "IV_QTY", total(g, "2", "MENGE") },
                { "VAL_IV_FOR", total(g, "2", "WRBTR") }, { "CURRENCY", g.First().Text("WAERS") } }));
        }

        /// <summary>BAPI_PO_GETDETAIL1: POHEADER and POITEM with the down payment data; RETURN for an unknown order.</summary>
        private static void PoGetDetail1(RfcCall call, string user)
        {
            RfcRow po = Po(call.Import("PURCHASEORDER"));
            if (po == null)
            {
                call.Table("RETURN").Add(new RfcRow { { "TYPE", "E" }, { "ID", "ME" }, { "NUMBER", "019" },
                    { "MESSAGE", "Purchase order " + call.Import("PURCHASEORDER").Trim() + " does not exist" } });
                return;
            }
            call.Exports["POHEADER"] = Map(po, "PO_NUMBER:EBELN COMP_CODE:BUKRS DOC_TYPE:BSART VENDOR:LIFNR CURRENCY:WAERS" + DownPaymentFields);
            call.Table("POITEM").AddRange(PoItems(po).Select(i => Map(i, "PO_ITEM:EBELP SHORT_TEXT:TXZ01 NET_PRICE:NETPR QUANTITY:MENGE" + DownPaymentFields)));
        }

        /// <summary>
        /// BAPI_PO_GETRELINFO: release group, strategy and indicator; the codes released so far
        /// (none: no RELEASE_ALREADY_POSTED), the codes PO_REL_CODE waits for, and the strategy's
        /// codes as the one row of RELEASE_FINAL.
        /// </summary>
        private static void PoGetRelInfo(RfcCall call, string user)
        {
            RfcRow po = Po(call.Import("PURCHASEORDER"));
            string[] codes = po == null ? new string[0] : Codes(po);
            if (codes.Length == 0)
            {
                call.AddReturn("E", "ME", po == null ? "019" : "100", "Purchase order " + call.Import("PURCHASEORDER").Trim()
                    + (po == null ? " does not exist" : " is not subject to release"));
                return;
            }
            int released = po.Text("FRGZU").Trim().Length, index = Array.FindIndex(codes, c => Same(c, call.Import("PO_REL_CODE")));
            call.Exports["GENERAL_RELEASE_INFO"] = Map(po, "PO_NUMBER:EBELN REL_GROUP:FRGGR REL_STRAT:FRGSX REL_IND:FRGKE");
            if (released > 0) call.Exports["RELEASE_ALREADY_POSTED"] = CodeRow(po, codes.Take(released));
            if (index >= 0) call.Exports["RELEASE_PREREQUISITES"] = CodeRow(po, codes.Take(index));
            call.Table("RELEASE_FINAL").Add(CodeRow(po, codes));
        }

        /// <summary>
        /// BAPI_PO_RELEASE and ZFM_BAPI_PO_RELEASE release PURCHASEORDER with PO_REL_CODE, the code
        /// due; BAPI_PO_RESET_RELEASE takes back PO_REL_CODE, the code released last. Exports the new
        /// indicator and status and RET_CODE; a refusal raises its ABAP exception when
        /// USE_EXCEPTIONS is set, else comes back in RETURN (RET_CODE 4).
        /// </summary>
        private static void PoRelease(RfcCall call, string user, bool reset)
        {
            RfcRow po = Po(call.Import("PURCHASEORDER"));
            string code = call.Import("PO_REL_CODE").Trim();
            string[] codes = po == null ? new string[0] : Codes(po);
            int index = Array.FindIndex(codes, c => Same(c, code)), released = po == null ? 0 : po.Text("FRGZU").Trim().Length;
            string error = Refusal(po, code, user)
                ?? (!reset && po.Text("PROCSTAT") == "08" ? "REJECTED"
                : !reset && index < released ? "RELEASE_ALREADY_POSTED"
                : index != (reset ? released - 1 : released) ? "PREREQUISITE_FAIL" : null);
            if (error != null)
            {
                if (call.Import("USE_EXCEPTIONS") == "X" && error != "REJECTED") throw new SapAbapException(error);
                string[] message = ReleaseErrors[error].Split(new[] { ' ' }, 2);
                call.AddReturn("E", "ME", message[0], string.Format(message[1], call.Import("PURCHASEORDER").Trim(), code, Locker(po, user)));
                call.Exports["RET_CODE"] = 4;
                return;
            }
            released += reset ? -1 : 1;
            po["FRGZU"] = new string('X', released);
            po["FRGKE"] = Table("release_indicators").Where(r => Same(r.Text("FRGGR"), po.Text("FRGGR")) && Same(r.Text("FRGSX"), po.Text("FRGSX"))
                && r.Text("FRGZU") == po.Text("FRGZU")).Select(r => r.Text("FRGKE")).FirstOrDefault() ?? po.Text("FRGKE");
            po["FRGRL"] = released < codes.Length ? "X" : "";
            po["PROCSTAT"] = released == 0 ? "03" : released < codes.Length ? "04" : "05";
            call.Exports["REL_INDICATOR_NEW"] = po.Text("FRGKE");
            call.Exports["REL_STATUS_NEW"] = po.Text("FRGZU");
            call.Exports["RET_CODE"] = 0;
        }

        /// <summary>
        /// Z_10SS_PO_REJECT: rejects PURCHASEORDER (PROCSTAT 08) for a user who may release its
        /// due code, keeping the COMMENTS lines as the order's text ZREJ; RETURN (BAPIRET2) says
        /// why not otherwise.
        /// </summary>
        private static void PoReject(RfcCall call, string user)
        {
            RfcRow po = Po(call.Import("PURCHASEORDER"));
            string due = po == null ? "" : Due(po), number = call.Import("PURCHASEORDER").Trim();
            string error = po == null ? "DOCUMENT_NOT_FOUND" : po.Text("PROCSTAT") == "08" ? "REJECTED" : due == "" ? "RELEASED" : Refusal(po, due, user);
            string[] message = (error == null ? "107 Purchase order {0} rejected" : ReleaseErrors[error]).Split(new[] { ' ' }, 2);
            call.Exports["RETURN"] = new RfcRow { { "TYPE", error == null ? "S" : "E" }, { "ID", "ME" }, { "NUMBER", message[0] },
                { "MESSAGE", string.Format(message[1], number, due, Locker(po, user)) } };
            if (error != null) return;
            po["PROCSTAT"] = "08";
            foreach (RfcRow line in call.Table("COMMENTS"))
                Table("texts").Add(new RfcRow { { "TDOBJECT", "EKKO" }, { "TDNAME", po.Text("EBELN") }, { "TDID", "ZREJ" }, { "TDSPRAS", "E" },
                    { "TDFORMAT", line.Text("TDFORMAT") }, { "TDLINE", line.Text("TDLINE") } });
        }

        /// <summary>
        /// BAPI_REQUISITION_GETDETAIL: the requisition's items, and as the flags ask, their account
        /// assignments and item texts; RETURN for an unknown requisition.
        /// </summary>
        private static void RequisitionGetDetail(RfcCall call, string user)
        {
            string number = call.Import("NUMBER").Trim();
            List<RfcRow> items = Table("EBAN").Where(i => Same(i.Text("BANFN"), number)).ToList();
            if (items.Count == 0)
            {
                call.AddReturn("E", "ME", "020", "Purchase requisition " + number + " does not exist");
                return;
            }
            call.Table("REQUISITION_ITEMS").AddRange(items.Select(i => Map(i, "PREQ_NO:BANFN PREQ_ITEM:BNFPO DOC_TYPE:BSART PUR_GROUP:EKGRP CREATED_BY:ERNAM"
                + " PREQ_NAME:AFNAM SHORT_TEXT:TXZ01 MATERIAL:MATNR PLANT:WERKS MAT_GRP:MATKL QUANTITY:MENGE UNIT:MEINS DELIV_DATE:LFDAT"
                + " C_AMT_BAPI:PREIS PRICE_UNIT:PEINH CURRENCY:WAERS ACCTASSCAT:KNTTP")));
            if (call.Import("ACCOUNT_ASSIGNMENT") == "X")
                call.Table("REQUISITION_ACCOUNT_ASSIGNMENT").AddRange(Table("EBKN").Where(k => Same(k.Text("BANFN"), number)).Select(k =>
                    Map(k, "PREQ_NO:BANFN PREQ_ITEM:BNFPO SERIAL_NO:ZEBKN G_L_ACCT:SAKTO BUS_AREA:GSBER COST_CTR:KOSTL ORDER_NO:AUFNR")));
            if (call.Import("ITEM_TEXTS") == "X")
                call.Table("REQUISITION_TEXT").AddRange(items.SelectMany(i => Texts("EBAN", i.Text("BANFN") + i.Text("BNFPO")).Select(t =>
                    Map(t, "TEXT_ID:TDID TEXT_FORM:TDFORMAT TEXT_LINE:TDLINE", "PREQ_NO", i.Text("BANFN"), "PREQ_ITEM", i.Text("BNFPO")))));
        }

        private static RfcRow Po(string number)
        {
            return Table("EKKO").FirstOrDefault(po => Same(po.Text("EBELN"), number));
        }

        private static IEnumerable<RfcRow> PoItems(RfcRow po)
        {
            return Table("EKPO").Where(i => Same(i.Text("EBELN"), po.Text("EBELN")));
        }

        private static RfcRow Vendor(RfcRow po)
        {
            return Table("LFA1").FirstOrDefault(v => Same(v.Text("LIFNR"), po.Text("LIFNR")));
        }

        /// <summary>The BAPIEKKOL header: EKKO's fields, the vendor's name and the net value of the items not deleted.</summary>
        private static RfcRow PoHeader(RfcRow po)
        {
            decimal value = PoItems(po).Where(i => i.Text("LOEKZ") == "").Sum(i => decimal.Parse("0" + i.Text("NETWR"), System.Globalization.CultureInfo.InvariantCulture));
            return Map(po, PoHeaderFields, "VEND_NAME", Vendor(po)?.Text("NAME1") ?? "", "TARGET_VAL", value);
        }

        /// <summary>The release codes of the order's strategy, in order.</summary>
        private static string[] Codes(RfcRow po)
        {
            RfcRow strategy = Table("T16FS").FirstOrDefault(s => Same(s.Text("FRGGR"), po.Text("FRGGR")) && Same(s.Text("FRGSX"), po.Text("FRGSX")));
            return strategy == null ? new string[0] : Enumerable.Range(1, 8).Select(i => strategy.Text("FRGC" + i)).Where(c => c != "").ToArray();
        }

        /// <summary>The code due next ("" when released).</summary>
        private static string Due(RfcRow po)
        {
            string[] codes = Codes(po);
            int released = po.Text("FRGZU").Trim().Length;
            return released < codes.Length ? codes[released] : "";
        }

        /// <summary>The user holding a lock on the order that is not the caller ("" when none).</summary>
        private static string Locker(RfcRow po, string user)
        {
            return po == null ? "" : Table("locks").Where(l => Same(l.Text("GNAME"), "EKKO") && Same(l.Text("GARG"), po.Text("MANDT") + po.Text("EBELN"))
                && !Same(l.Text("GUNAME"), user)).Select(l => l.Text("GUNAME")).FirstOrDefault() ?? "";
        }

        /// <summary>Why the user may not act on the order with the code (unknown order, lock, code, authorisation), null when he may.</summary>
        private static string Refusal(RfcRow po, string code, string user)
        {
            if (po == null) return "DOCUMENT_NOT_FOUND";
            if (Locker(po, user) != "") return "ENQUEUE_FAIL";
            if (!Codes(po).Any(c => Same(c, code))) return "RESPONSIBILITY_FAIL";
            return Table("release_auth").Any(a => Same(a.Text("BNAME"), user) && Same(a.Text("FRGGR"), po.Text("FRGGR")) && Same(a.Text("FRGCO"), code))
                ? null : "AUTHORITY_CHECK_FAIL";
        }

        /// <summary>A BAPIRLCOPO row: the order's number and the codes with their texts (T16FD) in slots 1 to 8.</summary>
        private static RfcRow CodeRow(RfcRow po, IEnumerable<string> codes)
        {
            var row = new RfcRow { { "PO_NUMBER", po.Text("EBELN") } };
            int slot = 0;
            foreach (string code in codes)
            {
                row["REL_CODE" + ++slot] = code;
                row["REL_CD_TX" + slot] = Table("T16FD").Where(d => Same(d.Text("FRGGR"), po.Text("FRGGR")) && Same(d.Text("FRGCO"), code))
                    .Select(d => d.Text("FRGCT")).FirstOrDefault() ?? "";
            }
            return row;
        }

        /// <summary>A row of the fields "OUT:IN" (or "NAME") taken from the data row, plus the name/value pairs given.</summary>
        private static RfcRow Map(RfcRow row, string fields, params object[] values)
        {
            var result = new RfcRow();
            foreach (string[] field in fields.Split(' ').Select(f => f.Split(':')))
                result[field[0]] = row == null ? "" : row.Text(field.Last());
            for (int i = 0; i < values.Length; i += 2) result[(string)values[i]] = values[i + 1];
            return result;
        }

        private static IEnumerable<RfcRow> Texts(string textObject, string name)
        {
            return Table("texts").Where(t => Same(t.Text("TDOBJECT"), textObject) && Same(t.Text("TDNAME"), name));
        }
    }
}
