// Stand-in for the SAP system (not SAP's product): incoming invoices (RBKP headers, RSEG items with
// the goods receipt each refers to and its blocking reasons SPGR*) and vendors (LFA1), with the
// function modules that read them and release blocked invoices. An invoice is blocked for payment
// while RBKP-ZLSPR is R; a release clears the blocking reasons and the block in the in-memory rows
// that later calls and RFC_READ_TABLE read.
using System.Collections.Generic;
using System.Linq;

namespace SapSystem
{
    public static partial class SapServer
    {
        private static readonly string[] BlockingReasons = { "SPGRP", "SPGRM", "SPGRT", "SPGRG", "SPGRV", "SPGRQ", "SPGRC", "SPGRS" };

        private static void RegisterInvoices()
        {
            Register("BAPI_INCOMINGINVOICE_GETDETAIL", InvoiceGetDetail);
            Register("BAPI_INCOMINGINVOICE_RELEASE", (call, user) => InvoiceRelease(call, ""));
            Register("Z_10SS_INCOMING_INVOICE_RELEAS", (call, user) => InvoiceRelease(call, call.Import("LINE_NUMBER").Trim().TrimStart('0')));
            Register("BAPI_VENDOR_GETDETAIL", VendorGetDetail);
        }

        /// <summary>BAPI_INCOMINGINVOICE_GETDETAIL: HEADERDATA from RBKP and ITEMDATA from RSEG; RETURN for an unknown invoice.</summary>
        private static void InvoiceGetDetail(RfcCall call, string user)
        {
            RfcRow invoice = InvoiceHeader(call);
            if (invoice == null) return;
            call.Exports["HEADERDATA"] = Map(invoice, "INV_DOC_NO:BELNR FISC_YEAR:GJAHR DOC_TYPE:BLART DOC_DATE:BLDAT PSTNG_DATE:BUDAT ENTRY_DATE:CPUDT USERNAME:USNAM"
                + " REF_DOC_NO:XBLNR COMP_CODE:BUKRS CURRENCY:WAERS GROSS_AMNT:RMWWR PMNTTRMS:ZTERM HEADER_TXT:BKTXT ITEM_TEXT:SGTXT INVOICE_STATUS:RBSTAT PMNT_BLOCK:ZLSPR", "INVOICE_IND", "X");
            call.Table("ITEMDATA").AddRange(InvoiceItems(invoice).Select(i => Map(i, "INVOICE_DOC_ITEM:BUZEI PO_NUMBER:EBELN PO_ITEM:EBELP REF_DOC:LFBNR REF_DOC_YEAR:LFGJA"
                + " REF_DOC_IT:LFPOS TAX_CODE:MWSKZ ITEM_AMOUNT:WRBTR QUANTITY:MENGE PO_UNIT:BSTME COND_TYPE:KSCHL ITEM_TEXT:SGTXT")));
        }

        /// <summary>
        /// BAPI_INCOMINGINVOICE_RELEASE (line "") releases a blocked invoice: every item's blocking
        /// reasons and the payment block go. Z_10SS_INCOMING_INVOICE_RELEAS releases item LINE_NUMBER
        /// (the whole invoice when blank): its reasons go, and the block with the last blocked item's.
        /// RETURN says why not: unknown invoice or item, or nothing blocked.
        /// </summary>
        private static void InvoiceRelease(RfcCall call, string line)
        {
            RfcRow invoice = InvoiceHeader(call);
            if (invoice == null) return;
            string number = invoice.Text("BELNR") + " " + invoice.Text("GJAHR");
            List<RfcRow> items = InvoiceItems(invoice).Where(i => line == "" || i.Text("BUZEI").TrimStart('0') == line).ToList();
            if (line != "" && items.Count == 0)
                call.AddReturn("E", "M8", "051", "Item " + line + " does not exist in invoice document " + number);
            else if (invoice.Text("ZLSPR") != "R" || (line != "" && !Blocked(items[0])))
                call.AddReturn("E", "M8", "563", (line == "" ? "Invoice document " : "Item " + line + " of invoice document ") + number + " is not blocked for payment");
            if (call.Table("RETURN").Count > 0) return;
            foreach (RfcRow item in items)
                foreach (string reason in BlockingReasons) item[reason] = "";
            if (!InvoiceItems(invoice).Any(Blocked)) invoice["ZLSPR"] = "";
            call.AddReturn("S", "M8", "564", (line == "" ? "Invoice document " : "Item " + line + " of invoice document ") + number + " released");
        }

        /// <summary>BAPI_VENDOR_GETDETAIL: GENERALDETAIL and COMPANYDETAIL from LFA1; RETURN (BAPIRET1) for an unknown vendor.</summary>
        private static void VendorGetDetail(RfcCall call, string user)
        {
            RfcRow vendor = Table("LFA1").FirstOrDefault(v => Same(v.Text("LIFNR"), call.Import("VENDORNO")));
            if (vendor == null)
            {
                call.Exports["RETURN"] = new RfcRow { { "TYPE", "E" }, { "ID", "F2" }, { "NUMBER", "163" }, { "MESSAGE", "Vendor " + call.Import("VENDORNO").Trim() + " does not exist" } };
                return;
            }
            call.Exports["GENERALDETAIL"] = Map(vendor, "VENDOR:LIFNR NAME:NAME1 CITY:ORT01 POSTL_CODE:PSTLZ STREET:STRAS COUNTRY:LAND1 TELEPHONE:TELF1 LANGU:SPRAS");
            call.Exports["COMPANYDETAIL"] = Map(vendor, "VENDOR:LIFNR", "COMP_CODE", call.Import("COMPANYCODE"));
        }

        /// <summary>The RBKP row of INVOICEDOCNUMBER and FISCALYEAR; null, with the error in RETURN, when there is none.</summary>
        private static RfcRow InvoiceHeader(RfcCall call)
        {
            RfcRow invoice = Table("RBKP").FirstOrDefault(i => Same(i.Text("BELNR"), call.Import("INVOICEDOCNUMBER")) && Same(i.Text("GJAHR"), call.Import("FISCALYEAR")));
            if (invoice == null)
                call.AddReturn("E", "M8", "107", "Invoice document " + call.Import("INVOICEDOCNUMBER").Trim() + " " + call.Import("FISCALYEAR").Trim() + " does not exist");
            return invoice;
        }

        private static IEnumerable<RfcRow> InvoiceItems(RfcRow invoice)
        {
            return Table("RSEG").Where(i => Same(i.Text("BELNR"), invoice.Text("BELNR")) && Same(i.Text("GJAHR"), invoice.Text("GJAHR")));
        }

        private static bool Blocked(RfcRow item)
        {
            return BlockingReasons.Any(r => item.Text(r) == "X");
        }
    }
}
