/*
 * Keeps an in-memory dataset of purchase orders awaiting release in SAP, matches them against each
 * registered user's filters, emails users about new matches, and releases, rejects or resets
 * orders in SAP for a user. A timer calls PeriodicRefresh. It reloads lookups and user data, pulls
 * open orders for each release code/group pair and sweeps out orders not seen this run or
 * rejected. It then fetches details for new or changed orders, re-runs the filters and sends
 * emails. Static state (cachedData, the FoundToggle mark, lastLoad/thisLoad, Loaded) is shared
 * between the timer run and the request methods, which lock the Header and UserPO tables around
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Collections;
using System.Diagnostics;
using System.Threading;
using SAP.Connector;
using NLog;
using SapConnector;
using BLayer.UserDSTableAdapters;
using SAP.Middleware.Connector;
using BLayerCommon;
using Common.Utility;
using System.Web;
using System.Linq;
using System.Text.RegularExpressions;
using BapiGetItems;
using GetReleaseInfoPO;
using ReadText;

namespace BLayer
{
	/// <summary>
	/// The workhorse object to handle running the engine that reads PO data from SAP, 
	/// stores it in the cache, and generates notification emails
	/// </summary>
	public partial class CacheEngine : BLayerCommon.CacheEngineBase
	{
		/// <summary>
		/// Static reference to Logger
		/// </summary>
		private static readonly Logger logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Lookup definitions passed to LookupCache.LoadAllLookupCaches at the start of every run;
		/// assigned only in the static constructor.
		/// </summary>
		private static readonly Lookup[] LookupFields;

		/// <summary>
		/// Stops a second timer tick from starting a run while one is in progress: it is set before
		/// the run's try block and cleared in that block's finally.
		/// </summary>
		private static bool CurrentlyProcessing = false;
		/// <summary>
		/// The shared cache: PO headers, line items, user/PO links, and the user, filter, change
		/// time and release group tables. It is created by the first PeriodicRefresh, and the read
		/// and approval methods below work on it.
		/// </summary>
		internal static UserDS cachedData;
        public static SortedList<string, RequisitionDetails> RequisitionList = new SortedList<string, RequisitionDetails>();
        /// <summary>
        /// Filled in PeriodicRefresh with one PODetails per cached PO number when the
        /// PreloadPODetails setting is on. Entries are added under a lock on the list and are not
        /// removed anywhere in this class.
        /// </summary>
        public static SortedList<string, PODetails> PODetailsList = new SortedList<string, PODetails>();

        /// <summary>
        /// Each lookup is given a name, a key field, a text field, a source structure and a fifth
        /// value. The DOC_TYPE entry carries one more field/value pair, and the two CUSTOM entries
        /// use NA for their fields. How each value is used is left to Lookup and LookupCache.
        /// </summary>
        static CacheEngine()
        {
			List<Lookup> lookupChecks = new List<Lookup>();
			lookupChecks.Add(new Lookup("PMTTRMS", "ZTERM", "VTEXT", "BAPIEKKOL", string.Empty));
			lookupChecks.Add(new Lookup("PUR_GROUP", "EKGRP", "EKNAM", "BAPIEKKOL", string.Empty));
			lookupChecks.Add(new Lookup("DOC_TYPE", "BSART", "BATXT", "BAPIEKKOL", string.Empty, "BSTYP", "F"));
			lookupChecks.Add(new Lookup("PURCH_ORG", "EKORG", "EKOTX", "BAPIEKKOL", string.Empty));
			lookupChecks.Add(new Lookup("UNIT", "MSEH3", "MSEHL", "BAPIEKPOC", string.Empty));
			lookupChecks.Add(new Lookup("PLANT", "WERKS", "NAME1", "BAPIEKPOC", string.Empty));
			lookupChecks.Add(new Lookup("ACCTASSCAT", "KNTTP", "KNTTX", "BAPIEKPOC", string.Empty));
			lookupChecks.Add(new Lookup("BUS_AREA", "GSBER", "GTEXT", "BAPIEKKN", string.Empty));
			lookupChecks.Add(new Lookup("COST_CTR", "KOSTL", "KTEXT", "BAPIEKKN", string.Empty));
			lookupChecks.Add(new Lookup("CURRENCY", "WAERS", "LTEXT", "BAPIEKKOL", string.Empty));
			lookupChecks.Add(new Lookup("USER", "NA", "NA", "CUSTOM", string.Empty));
			lookupChecks.Add(new Lookup("CONDTYPE", "NA", "NA", "CUSTOM", string.Empty));
			lookupChecks.Add(new Lookup("G_L_ACCT", "SAKAN", "TXT50", "BAPIEKKN", "SAKO_CORE"));
			lookupChecks.Add(new Lookup("VENDOR", "LIFNR", "MCOD1", "BAPIEKKOL", "KREDA"));
			lookupChecks.Add(new Lookup("PO_REL_COD", "FRGCO", "FRGCT", "BAPIMMPARA", "/KYK/FRGCO"));
			lookupChecks.Add(new Lookup("MAT_GRP", "MATKL", "WGBEZ", "BAPIEKPO", string.Empty));
			// Stored as an array so every run hands the same fixed set to the lookup cache.
			LookupFields = lookupChecks.ToArray();
        }

		/// <summary>
		/// Called by the system timer periodically to load new and updated POs from SAP
		/// </summary>
		public static bool PeriodicRefresh()
		{
			// For callers that do not need to know whether the tick was skipped because a run was
			// already going; the flag is thrown away.
			bool CacheAlreadyRunning = false;
			return PeriodicRefresh(ref CacheAlreadyRunning);
		}

		/// <summary>
		/// Called by the system timer periodically to load new and updated POs from SAP
		/// </summary>
		public static bool PeriodicRefresh(ref bool CacheAlreadyRunning)
		{
			// Returns true only when a full PO run completes. It returns false when the tick is
			// skipped (CacheAlreadyRunning is then set) or when the run fails. For the service
			// entry, requisition and invoice sites it returns whatever that site's own engine
			// returns.
			logger.Info("Purchase Order cache call to SAP started");
			// Each run gets a fresh LogGuid in the mapped diagnostic context, so every log line of
			// one run carries the same id.
			MDC.Set("LogGuid", Guid.NewGuid().ToString());

			// A run already in progress makes this tick a no-op apart from the log line.
			if (CurrentlyProcessing)
			{
				CacheAlreadyRunning = true;
				logger.Info("Engine process ended - is is currently already running.");
				return false;
			}

			CurrentlyProcessing = true;
			// Until a run has set Loaded, a tick that finds FoundToggle already true does not
			// start another full load and reports itself as already running.
			if (!Loaded && FoundToggle)
			{
				logger.Info("Purchase Order cache ended - If first load not complete yet then do not try and run again.");
				CacheAlreadyRunning = true;
				return false;
			}

			try
			{
				logger.Debug("Start - load release groups (if required).");
				// The configured application name decides which engine runs below. Release codes
				// and lookups are loaded first for every site.
				string application = ServiceHelper.ApplicationName();
				LookupCacheReleaseCodes.LoadReleaseCodes(application);
				logger.Debug("End - load release groups (if required).");

				logger.Debug("Start - load lookup cache (if required).");
                // Loads the lookup texts for the fields defined in the static constructor before
                // any document is processed.
                LookupCache.LoadAllLookupCaches(LookupFields);
				logger.Debug("End - load lookup cache (if required).");
				// The service entry site runs the entry-sheet engine (CacheEngine.ServiceEntry.cs).
				if (application == "ExpressServiceEntry") return RefreshEntrySheets();
				
				// Reset the toggle - all cached data will be set to Not Found until all checks are done again
				FoundToggle = !FoundToggle;

				// The toggle just flipped works as a mark. Every header, and every link a filter
				// confirms, is stamped with the new value when seen in this run, and the sweeps
				// further down drop rows still carrying the old one. Example: the toggle goes from
				// false to true; a PO returned by SAP is set to true, while a PO no longer
				// returned keeps false and is removed. The dataset itself is created only on the
				// first run.
				if (cachedData == null) 
				{
					cachedData = new UserDS();
				}

				// Load user data to see if a re-load is required
				bool UserChange = LoadUserData();
				// The purchase requisition site runs the requisition engine (CacheEngine.PurchaseRequisition.cs).
				if (application == "ExpressPR") return RefreshPurchaseReqs();
				// The invoice site runs the blocked invoice engine (CacheEngine.Invoice.cs).
				if (application == "ExpressRelease") return RefreshBlockedInvoices();

				// Should PO details be force loaded
				bool ForceDetailsLoad = false;
				// Forces a reload of every PO's details either every ReloadAllCycleHours hours or,
				// when that setting is 24, once a day after hour ReloadAllCycleTimeOfDay. Example:
				// cycle 6, last forced load 08:00 → the first run after 14:00 forces. Example:
				// cycle 24, time of day 2, last forced load yesterday → the first run after 02:00
				// today forces, and the date check stops a second forced load today.
				if (ReloadAllCycleHours != 24)
				{
					ForceDetailsLoad = DateTime.Now > ReloadAllLastLoad.AddHours(ReloadAllCycleHours);
				} 
				else if (ReloadAllLastLoad.Date < DateTime.Today)
				{
					ForceDetailsLoad = DateTime.Now > DateTime.Today.AddHours(ReloadAllCycleTimeOfDay);
				}

				if (ForceDetailsLoad)
				{
					ForceDetailsLoad = true;
					// The time is stamped here, before the loads run, and the next cycle's
					// comparison starts from it.
					ReloadAllLastLoad = DateTime.Now;
				}

				// One pooled connection serves every release group call in the loop below and is
				// handed back once the loop ends.
				BapiGetItems.BapiGetItems SAPPos = new BapiGetItems.BapiGetItems();
				SAPPos.Connection = SAPSettings.MasterConnection;
				
				// Loop thru all release groups and load all pos from SAP
				foreach (UserDS.tblReleaseCodeGroupRow releaseCodeGroup in cachedData.tblReleaseCodeGroup.Rows)
				{
					logger.Debug("Begin - extract PO's for release group - " + releaseCodeGroup.ReleaseGroup + ", Release Code - " + releaseCodeGroup.ReleaseCode);

					// Fresh output tables for each release code/group pair, so the results of one
					// pair never mix with the next.
					BapiGetItems.BAPIEKKOLTable po_header = new BapiGetItems.BAPIEKKOLTable();
					BapiGetItems.BAPIEKPOCTable po_items = new BapiGetItems.BAPIEKPOCTable();
					BapiGetItems.BAPIRETURNTable error = new BapiGetItems.BAPIRETURNTable();

					// Asks SAP for the headers and items of POs awaiting release for this release
					// code and group. A PO that is returned for several pairs is processed once
					// per pair.
					SAPPos.Bapi_Po_Getitemsrel("X", releaseCodeGroup.ReleaseCode, releaseCodeGroup.ReleaseGroup, ref po_header, ref po_items, ref error);
					logger.Debug("End - extracted " + (po_header != null ? po_header.Count.ToString() : "0") + " PO's for release group - " + releaseCodeGroup.ReleaseGroup + ", Release Code - " + releaseCodeGroup.ReleaseCode);

                    // Only errors (E) and aborts (A) are logged, and never those with code W5037
                    // or W5100. The message gets the release code and group as a prefix. The
                    // headers returned are processed whatever is logged here.
                    foreach (BapiGetItems.BAPIRETURN errorline in error) 
					{
						if (errorline.Type == "E" || errorline.Type == "A") 
						{
                            if (errorline.Code != "W5037" && errorline.Code != "W5100") 
							{
								errorline.Message = string.Format("[Release Code: {0} , Release Grp: {1}]  -  {2}", releaseCodeGroup.ReleaseCode, releaseCodeGroup.ReleaseGroup, errorline.Message);
								logger.Warn("[MsgCode=" + errorline.Code + "] " + errorline.Message);
							}
						}
					}

					for (int poCounter = 0; poCounter < po_header.Count; poCounter++)
					{
						// Headers are processed before the items of the same pair, so a new item
						// can find its header row by PO number.
						logger.Debug("Loading PO# - " + po_header[poCounter].Po_Number);

						// Search for existing entry
						UserDS.HeaderRow headerRow = cachedData.Header.FindByPONumber(po_header[poCounter].Po_Number);
						// A known PO is updated under the Header lock; an unknown one is added
						// with its details still to load.
						if (headerRow != null)
						{
                            lock (cachedData.Header) 
							{
                                // The first time a PO is seen in this run, its release pair
                                // strings are cleared so they are rebuilt only from the pairs SAP
                                // returns this run. Later pairs that return the same PO only
                                // append to them.
                                if(headerRow.FoundToggle != FoundToggle)
                                {
                                    headerRow.FoundToggle = FoundToggle;
                                    headerRow.ReleaseCode = string.Empty;
                                    headerRow.ReleaseGroup = string.Empty;

                                    // A change in any of these header fields clears DetailsLoaded
                                    // and Checked. The detail pass then fetches the PO again and
                                    // the user filters are re-run for it.
                                    if (headerRow.Currency != po_header[poCounter].Currency ||
							           headerRow.VendorName != po_header[poCounter].Vend_Name ||
							           headerRow.VendorId != po_header[poCounter].Vendor ||
							           headerRow.TargetVal != po_header[poCounter].Target_Val ||
							           headerRow.PurchaseOrg != po_header[poCounter].Purch_Org ||
							           headerRow.PurchaseGrp != po_header[poCounter].Pur_Group ||
							           headerRow.DocType != po_header[poCounter].Doc_Type)
                                    {
                                        logger.Debug(string.Format("Update Header PO:{0}", headerRow.PONumber));
                                        headerRow.DetailsLoaded = false;
                                        headerRow.Checked = false;
                                        headerRow.Currency = po_header[poCounter].Currency;
                                        headerRow.VendorName = po_header[poCounter].Vend_Name;
                                        headerRow.VendorId = po_header[poCounter].Vendor;
                                        headerRow.TargetVal = po_header[poCounter].Target_Val;
                                        headerRow.PurchaseOrg = po_header[poCounter].Purch_Org;
                                        headerRow.PurchaseGrp = po_header[poCounter].Pur_Group;
                                        headerRow.DocType = po_header[poCounter].Doc_Type;
                                    }
                                }

                                // Release codes and groups are kept as underscore-wrapped tokens
                                // so Contains matches whole values. Codes A1 then B2 give
                                // _A1__B2_, and a test for code A looks for _A_, which is not in
                                // that string.
                                if (!headerRow.ReleaseCode.Contains('_' + releaseCodeGroup.ReleaseCode + '_')) {
                                    headerRow.ReleaseCode += '_' + releaseCodeGroup.ReleaseCode + '_';
                                }

                                if (!headerRow.ReleaseGroup.Contains('_' + releaseCodeGroup.ReleaseGroup + '_')) {
                                    headerRow.ReleaseGroup += '_' + releaseCodeGroup.ReleaseGroup + '_';
                                }
                            }
						}
						else
						{
							logger.Debug("PO# - " + po_header[poCounter].Po_Number + " not found. Adding to cache.");

							// Add new entry
                            lock (cachedData.Header) 
							{
                                logger.Debug(string.Format("Add Header details PO:{0}", po_header[poCounter].Po_Number));

								// A new header holds the SAP header values, this pair as its first
								// tokens and the current FoundToggle. Its address, text and
								// discount columns start empty or zero and are filled by the
								// detail pass below.
								cachedData.Header.AddHeaderRow(
								po_header[poCounter].Po_Number,
								po_header[poCounter].Created_By,
								SAPHelper.SapDateValue(po_header[poCounter].Created_On),
								po_header[poCounter].Currency,
								po_header[poCounter].Vend_Name,
								po_header[poCounter].Vendor,
								po_header[poCounter].Target_Val,
								'_' + releaseCodeGroup.ReleaseCode + '_',
								'_' + releaseCodeGroup.ReleaseGroup + '_',
								po_header[poCounter].Purch_Org,
								po_header[poCounter].Pur_Group,
								po_header[poCounter].Doc_Type,
								string.Empty,
								string.Empty,
								string.Empty,
								string.Empty,
								string.Empty,
								string.Empty,
								string.Empty,
								string.Empty,
								string.Empty,
								false,
								false,
								string.Empty,
								string.Empty,
								string.Empty,
								FoundToggle,
								string.Empty,
								string.Empty,
								0,
								0,
								0,
								0,
								0,
								string.Empty);
							}
						}
					}

					// Create Line Items
                    for (int itemCounter = 0; itemCounter < po_items.Count; itemCounter++)
					{
						// Items are found by item number plus PO number. An item whose deletion
						// indicator is not empty is dropped from the cache. Any other item is
						// added, or updated when one of the compared fields differs.
						UserDS.LineItemRow lineItemRow = cachedData.LineItem.FindByItemPONumber(po_items[itemCounter].Po_Item, po_items[itemCounter].Po_Number);

                        // Remove deleted items
                        if (po_items[itemCounter].Delete_Ind != "")
                        {
                            // Delete item if it exists currently
                            if (lineItemRow != null)
                            {
                                cachedData.LineItem.RemoveLineItemRow(lineItemRow);
                            }
                            // A deleted item is never added back, even when it was not cached
                            // before.
                            continue;
                        }

						if (lineItemRow == null)
						{
                            logger.Debug(string.Format("Add Item details POItem:{0}", po_items[itemCounter].Po_Item));
                            // The new item is linked to the cached header with the same PO number.
                            // Its unit goes through UnitLabelOverride, and the account and detail
                            // columns start empty until the detail pass fills them.
                            cachedData.LineItem.AddLineItemRow(po_items[itemCounter].Po_Item,
                                                               cachedData.Header.FindByPONumber(po_items[itemCounter].Po_Number),
                                                               po_items[itemCounter].Mat_Grp,
                                                               po_items[itemCounter].Net_Price,
                                                               po_items[itemCounter].Short_Text,
                                                               po_items[itemCounter].Disp_Quan,
                                                               UnitLabelOverride(po_items[itemCounter].Unit),
                                                               po_items[itemCounter].Price_Unit,
                                                               0,
                                                               po_items[itemCounter].Plant,
                                                               po_items[itemCounter].Material,
                                                               po_items[itemCounter].Acctasscat,
                                                               po_items[itemCounter].Preq_Name,
                                                               string.Empty,
                                                               string.Empty,
                                                               string.Empty,
                                                               string.Empty,
                                                               string.Empty,
                                                               string.Empty,
                                                               0,
                                                               po_items[itemCounter].Trackingno,
                                                               string.Empty,
                                                               string.Empty,
                                                               string.Empty,
                                                               string.Empty,
                                                               0,
                                                               0,
                                                               string.Empty,
                                                               po_items[itemCounter].Ret_Item);
  
						}
                        else if (lineItemRow.MaterialGroup != po_items[itemCounter].Mat_Grp ||
							lineItemRow.NetPrice != po_items[itemCounter].Net_Price ||
							lineItemRow.ShortText != po_items[itemCounter].Short_Text ||
							lineItemRow.DisplayQuantity != po_items[itemCounter].Disp_Quan ||
							lineItemRow.Unit != UnitLabelOverride(po_items[itemCounter].Unit) ||
							lineItemRow.PriceUnit != po_items[itemCounter].Price_Unit ||
							lineItemRow.Plant != po_items[itemCounter].Plant ||
							lineItemRow.AccountAssignmentCategory != po_items[itemCounter].Acctasscat ||
							lineItemRow.PreqName != po_items[itemCounter].Preq_Name ||
                            lineItemRow.TrackingNo != po_items[itemCounter].Trackingno ||
							lineItemRow.ReturnItem != po_items[itemCounter].Ret_Item) 
						{
                            // The unit is compared after UnitLabelOverride, the same form stored
                            // on add, so an unchanged unit never counts as a change. Any change
                            // clears the header's DetailsLoaded and Checked for the same reasons
                            // as a header change.
                            logger.Debug(string.Format("Update Item details POItem:{0}", po_items[itemCounter].Po_Item));

							lineItemRow.HeaderRow.DetailsLoaded = false;
							lineItemRow.HeaderRow.Checked = false;
							lineItemRow.MaterialGroup = po_items[itemCounter].Mat_Grp;
							lineItemRow.NetPrice = po_items[itemCounter].Net_Price;
							lineItemRow.ShortText = po_items[itemCounter].Short_Text;
							lineItemRow.DisplayQuantity = po_items[itemCounter].Disp_Quan;
							lineItemRow.Unit = UnitLabelOverride(po_items[itemCounter].Unit);
							lineItemRow.PriceUnit = po_items[itemCounter].Price_Unit;
							lineItemRow.Plant = po_items[itemCounter].Plant;
							lineItemRow.AccountAssignmentCategory = po_items[itemCounter].Acctasscat;
                            lineItemRow.PreqName = po_items[itemCounter].Preq_Name;
                            lineItemRow.TrackingNo = po_items[itemCounter].Trackingno;
							lineItemRow.ReturnItem = po_items[itemCounter].Ret_Item;
						}
					}
				}

				// Handed back only after every release group has been read.
				SAP.Connector.Connection.ReturnConnection(SAPPos.Connection);

				// Must run before the sweep below. It stamps rejected POs with the old toggle
				// value, so the sweep drops them as if SAP had not returned them.
				CheckForRejections();

				// Remove rows not found
				for (int headerCounter = cachedData.Header.Rows.Count - 1; headerCounter >= 0; headerCounter--)
				{
                    // The loop walks backwards so RemoveAt does not shift rows not yet visited.
                    // The lock is taken per row, so request threads can run between removals.
                    lock (cachedData.Header) 
					{
                        if (((UserDS.HeaderRow)cachedData.Header.Rows[headerCounter]).FoundToggle != FoundToggle)
						{
							string removedPONumber = ((UserDS.HeaderRow)cachedData.Header.Rows[headerCounter]).PONumber;
							cachedData.Header.Rows.RemoveAt(headerCounter);
							logger.Debug("PO# " + removedPONumber + " removed from cache");
						}
					}
				}

                // From here on, the Header table holds only POs returned this run that are not
                // rejected.
                logger.Debug("Clean out not found & rejected POs completed");

				// Load existing rows not loaded
				foreach (UserDS.HeaderRow headerRow in cachedData.Header.Rows)
				{
					// A change in the PO's set of release pairs since the previous run clears
					// Checked, so the filters, which test release code and group, are evaluated
					// again for it.
					if (headerRow.ReleaseGroup != headerRow.LastReleaseGroup ||
					   headerRow.ReleaseCode != headerRow.LastReleaseCode)
					{
						headerRow.LastReleaseGroup = headerRow.ReleaseGroup;
						headerRow.LastReleaseCode = headerRow.ReleaseCode;
						headerRow.Checked = false;
					}

					// Details need a separate detail call per PO. It is made for new or changed
					// POs, and for every PO on a forced reload.
					if (!headerRow.DetailsLoaded || ForceDetailsLoad)
					{
						// GetPODetails is an instance method, so a throwaway engine is created to
						// call it.
						CacheEngine po = new CacheEngine();

						SapConnector.BAPIADDRESS po_address_row;
						SapConnector.BAPIEKKNTable po_item_accounts_rows;
						SapConnector.BAPIEKPOTable po_items_rows;
						SapConnector.BAPIEKKOL header_row;
						SapConnector.BAPIEKKOTXTable po_header_texts_rows;
						SapConnector.BAPIEKPOTXTable po_item_texts_rows;

						po.GetPODetails(headerRow.PONumber, out header_row, out po_items_rows, out po_address_row, out po_item_accounts_rows, out po_header_texts_rows, out po_item_texts_rows);
                        // Address, payment terms, discounts and texts are written under the Header
                        // lock because request threads read these rows.
                        lock(cachedData.Header) 
						{
                            headerRow.AddressName1 = po_address_row.Name1;
							headerRow.Country = po_address_row.Country;
							headerRow.StreetName = po_address_row.Street;
							headerRow.StreetNo = po_address_row.House_Num1;
							headerRow.City = po_address_row.City1;
							headerRow.Telephone = po_address_row.Tel_Number;
							headerRow.TelephoneExt = po_address_row.Tel_Extens;
							headerRow.Fax = po_address_row.Fax_Number;
							headerRow.FaxExt = po_address_row.Fax_Extens;

							headerRow.PaymentTerm = header_row.Pmnttrms;
							headerRow.DiscountOneDays = header_row.Dscnt1_To;
							headerRow.DiscountTwoDays = header_row.Dscnt2_To;
							headerRow.DiscountThreeDays = header_row.Dscnt3_To;
							headerRow.CashDiscountOne = header_row.Cash_Disc1;
							headerRow.CashDiscountTwo = header_row.Cash_Disc2;

							// Header texts are appended line by line, each followed by a newline:
							// text id F01 goes to HeaderText and F02 to HeaderNote. Lines with any
							// other id are ignored.
							foreach (SapConnector.BAPIEKKOTX text in po_header_texts_rows)
							{
								if (text.Text_Id == "F01")
								{
									headerRow.HeaderText += text.Text_Line + '\n';
								}
								else if (text.Text_Id == "F02")
								{
									headerRow.HeaderNote += text.Text_Line + '\n';
								}
							}

							// Cleared so the new details are run through the user filters below.
							headerRow.Checked = false;
						}

						// Account assignment, item values and item texts from the detail call are
						// merged into each cached item of this PO by item number.
						foreach (UserDS.LineItemRow lineItemRow in cachedData.LineItem.Select(string.Format("PONumber = '{0}'", headerRow.PONumber)))
						{
							// Only the first account assignment row found for an item is used.
							foreach (SapConnector.BAPIEKKN item_account in po_item_accounts_rows)
							{
								if (lineItemRow.Item == item_account.Po_Item)
								{
									lineItemRow.GLAcc = item_account.G_L_Acct;
									lineItemRow.WBSElement = item_account.Wbs_Elem_E;
									lineItemRow.CostCentre = item_account.Cost_Ctr;
									lineItemRow.ProfitCentre = item_account.Profit_Ctr;
									lineItemRow.OrderNo = item_account.Order_No;
									lineItemRow.BusArea = item_account.Bus_Area;
									break;
								}
							}

							// There is no break here: every row with this item number is applied
							// in turn.
							foreach (SapConnector.BAPIEKPO poItem in po_items_rows)
							{
								if (lineItemRow.Item == poItem.Po_Item)
								{
                                    lineItemRow.Total = poItem.Gros_Value;
                                    lineItemRow.Material = poItem.Material;
                                    lineItemRow.NetValue = poItem.Net_Value;
									lineItemRow.RequisitionNo = poItem.Preq_No;
									lineItemRow.RequisitionItem = poItem.Preq_Item;
									lineItemRow.CompanyCode = poItem.Co_Code;
                                    lineItemRow.NonDeductibleTax = poItem.Nond_Itax;
									lineItemRow.EffectiveValue = poItem.Eff_Value;
								
								}

							}

							// Item texts: F01 lines go to ItemText and F03 lines to
							// MaterialPOText, each followed by a newline.
							foreach (SapConnector.BAPIEKPOTX text in po_item_texts_rows)
							{
								if (lineItemRow.Item == text.Po_Item)
								{
									if (text.Text_Id == "F01")
									{
										lineItemRow.ItemText += text.Text_Line + '\n';
									}
									else if (text.Text_Id == "F03")
									{
										lineItemRow.MaterialPOText += text.Text_Line + '\n';
									}
								}
							}
						}

                        lock (cachedData.Header) 
						{
							// Set last, after all merges, so an exception part-way through leaves
							// DetailsLoaded false and the PO is fetched again on the next run.
							headerRow.DetailsLoaded = true;
						}
					}
				}

				// Details are in place before the filter pass, which needs the item account
				// fields.
				logger.Debug("Load Lower Level Details Completed");

				// Go thru the headers and see if they match filters for each user and add a UserPO link if required
				foreach (UserDS.HeaderRow headerRow in cachedData.Header.Rows)
				{
					// Check Preload PO Details
					if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.PreloadPODetails) == true)
					{
						logger.Debug("Preload PO Details - SystemSetting.SettingKeyBoolean.PreloadPODetails==true");
						lock (PODetailsList)
						{
							// A PODetails is created only for PO numbers not yet in the list.
							if (!PODetailsList.ContainsKey(headerRow.PONumber))
							{
								PODetailsList.Add(headerRow.PONumber, new PODetails(headerRow.PONumber));
							}
						}
					}

					// No need to if UserChange = false and header row was checked last time (still exists)
					if (UserChange == true || headerRow.Checked == false)
					{
						// A PO is matched again against every user when LoadUserData reported
						// changed user data or when the PO is not Checked; otherwise its existing
						// links stand.
						foreach (UserDS.tblUserRow user in cachedData.tblUser.Rows)
						{
							// MarkNotified decides for each user whether new links are created as
							// already notified.
							CheckRowVsUserFilters(headerRow, user, MarkNotified(user));
						}

						lock (cachedData.Header) 
						{
							// Checked stays true until a header, item or release pair change
							// clears it.
							headerRow.Checked = true;
						}
					}
				}

				// remove user rows
				lock (cachedData.UserPO) 
				{
					// A link is dropped only when it is unchecked and its toggle differs from the
					// current one. Links confirmed by a filter match are set Checked and are kept.
					for (int userpoCounter = cachedData.UserPO.Rows.Count - 1; userpoCounter >= 0; userpoCounter--)
					{
						UserDS.UserPORow userPORow = (UserDS.UserPORow)cachedData.UserPO.Rows[userpoCounter];
						if (userPORow.Checked == false && userPORow.FoundToggle != FoundToggle)
						{
							cachedData.UserPO.Rows.RemoveAt(userpoCounter);
						}
					}
				}

				// we are all done, PO data is current
				lastLoad = thisLoad;

				// Send Emails
				Email email = new Email();
				// lastLoad has just taken the newest change time found by LoadUserData, and
				// MarkNotified compares against it next run. Each new PO link becomes one approval
				// email built from its header row; the summary and periodic sends get the
				// deduplicated link arrays.
				SendNotificationEmails<UserDS.UserPORow>("Purchase Order", (user, unsent) => UserLinks(cachedData.UserPO, $"UserId = {user.UserId}", unsent),
					(user, userPO) => email.SendApprovalEmail(user, userPO.HeaderRow), email.SendApprovalSummary, email.SendPeriodNotification);

				logger.Info("Purchase Order cache call to SAP ended");	

				return true;
			}
			catch (Exception ex)
			{
				// Logged at Fatal level. The method then returns false, and whatever the run
				// changed before the failure stays in the cache.
				logger.LogException(LogLevel.Fatal, "Error running periodic refresh", ex);
				// Ensure that having an issue running the periodic refresh does not stop the first load being flagged loaded
				Loaded = true;
				return false;
			}
			finally
			{
				// Runs on every exit from the try, including the early returns for the other
				// sites' engines. So Loaded is set after the first attempt whatever its outcome,
				// and the running flag is released.
				Loaded = true;
				CurrentlyProcessing = false;
			}
		}

		/// <summary>
		/// Whether a new match of the user is recorded as already notified. On the very first load
		/// every match is, so starting the service does not email every user about every open
		/// document. After the first load, matches are also recorded as notified when this user's
		/// change-time record is later than the previous load: a user who edits their filters is
		/// therefore not emailed about every document the new filters happen to pick up.
		/// </summary>
		private static bool MarkNotified(UserDS.tblUserRow user)
		{
			// Before the first load completes, every new link counts as already notified.
			if (!Loaded)
			{
				return true;
			}
			// Only the first change-time row carrying this user's id is used. A user with no such
			// row gets false, so new matches are emailed. Example: lastLoad 10:00 and the user's
			// change time 10:05 → true, so links found because of that change are not emailed.
			foreach (UserDS.tblChangeTimeRow changeTimeRow in cachedData.tblChangeTime.Rows)
			{
				if (!changeTimeRow.IsUserIdNull() && changeTimeRow.UserId == user.UserId)
				{
					return changeTimeRow.ChangeTime > lastLoad;
				}
			}
			return false;
		}

		/// <summary>
		/// The user's links the filter chooses, the first of each document only (a PO matched through
		/// several release code/group pairs, or a requisition through several items, has several).
		/// With unsent, those not yet notified, sorted by document number, and every one of them is
		/// marked notified; otherwise all of them, sorted by document number descending.
		/// </summary>
		private static UserDS.UserPORow[] UserLinks(UserDS.UserPODataTable links, string filter, bool unsent)
		{
			// Sorting by PO number makes the rows of one PO adjacent, which the lastPONumber check
			// relies on to keep the first of each. Example with unsent: rows PO 100/code A, PO
			// 100/code B, PO 101 → returns 100 and 101, and all three rows are marked notified.
			List<UserDS.UserPORow> documents = new List<UserDS.UserPORow>();
			// The link table is locked while rows are selected and while Notified is written.
			lock (links)
			{
				string lastPONumber = string.Empty;
				foreach (UserDS.UserPORow userPO in (UserDS.UserPORow[])links.Select(filter + (unsent ? " and Notified <> True" : string.Empty), unsent ? "PONumber" : "PONumber desc"))
				{
					if (lastPONumber != userPO.PONumber)
					{
						// Multiple emails could appear if multiple release schemes found for PO
						documents.Add(userPO);
						lastPONumber = userPO.PONumber;
					}
					// Mark all released emails flag to true so that even if we are just sending summary emails
					// we don't resend approval rows
					if (unsent)
					{
						// Marking happens while the list is built, before any email is sent.
						userPO.Notified = true;
					}
				}
			}
			return documents.ToArray();
		}

		/// <summary>
		/// Sends the emails of a refresh as each user's My Settings ask. userDocuments(user, unsent)
		/// gives the user's documents (POs, requisitions or entry sheets, named by documentName in
		/// the log); with unsent only those not yet notified, which it marks notified.
		/// </summary>
		private static void SendNotificationEmails<T>(string documentName, Func<UserDS.tblUserRow, bool, T[]> userDocuments, Action<UserDS.tblUserRow, T> sendApprovalEmail, Action<UserDS.tblUserRow, T[]> sendApprovalSummary, Action<UserDS.tblUserRow, T[]> sendPeriodNotification)
		{
			// EmailCount counts approval and approval-summary emails that went out without an
			// exception; SummaryCount counts periodic summaries. Both only feed the closing log
			// lines.
			int EmailCount = 0;
			int SummaryCount = 0;

			foreach (UserDS.tblUserRow user in cachedData.tblUser.Rows)
			{
				// The user's time of day is worked out from their own time zone, not the server's.
				logger.Debug(string.Format("UserEmails tzTimeofDay:{0} notifFromTOD:{1} usernotiftoTOD:{2} userIsLastSumNull:{3} user:{4}", BLayerCommon.TimeZoneInfo.GetTzFromLocalTime(user.TimeZone).TimeOfDay, user["NotificationsFrom"], user["NotificationsTo"], user.IsLastSummaryRunNull(), user.EmailAddress));

				// Immediate emails go only to users who do not suppress notifications and whose
				// current time lies within NotificationsFrom..NotificationsTo. Both ends are
				// inclusive and compared by time of day only, and a null end is open. Example:
				// window 08:00–18:00, user's local time 19:30 → nothing is sent now, and the links
				// stay unnotified for a later run.
				if ((user.IsSuppressNotificationsNull() || user.SuppressNotifications == false) &&
				    (user.IsNotificationsFromNull() || BLayerCommon.TimeZoneInfo.GetTzFromLocalTime(user.TimeZone).TimeOfDay >= user.NotificationsFrom.TimeOfDay) &&
				    (user.IsNotificationsToNull() || BLayerCommon.TimeZoneInfo.GetTzFromLocalTime(user.TimeZone).TimeOfDay <= user.NotificationsTo.TimeOfDay))
				{
					// This call marks the returned links notified before anything is sent, so a
					// failed send is not tried again on the next run.
					T[] sendEmailList = userDocuments(user, true);

					// Send new approval emails
					if (sendEmailList.Length > 0)
					{
						// When the number of new documents goes above this limit, the user gets one
						// summary email instead of one email per document. short.Parse throws if the
						// setting is missing or not a number, and that aborts the run.
						int MaxApprovalEmails = short.Parse(UtilityHelper.GetAppSetting("MAXAPPROVALEMAILS"));

						// Example: a limit of 5 → 7 new documents give one summary email, and 5
						// give five separate emails.
						if (sendEmailList.Length > MaxApprovalEmails)
						{
							try
							{
								sendApprovalSummary(user, sendEmailList);
								logger.Debug("Approval Summary email sent to user (" + user.UserId + ") - " + user.UserName);
								EmailCount += 1;
							}
							catch (Exception ex)
							{
								logger.LogException(LogLevel.Error, "Error sending approval email", ex);
							}

						}
						else
						{
							// A failure on one document is logged and the rest are still sent.
							foreach (T document in sendEmailList)
							{
								try
								{
									sendApprovalEmail(user, document);
                                    logger.Debug("Approval email sent to user (" + user.UserId + ") - " + user.UserName);
									EmailCount += 1;
								}
								catch (Exception ex)
								{
									logger.LogException(LogLevel.Error, "Error sending approval email", ex);
								}
							}
						}
					}
				}

				// Send new summary emails
				if (!user.IsSummaryFrequencyIdNull() && user.SummaryFrequencyId > 0 && user.SummaryFrequencyId != (int) SummaryFrequency.ApproveEmail)
				{
					// Send summary notifications if required.
					if ((user.IsNotificationsFromNull() || BLayerCommon.TimeZoneInfo.GetTzFromLocalTime(user.TimeZone).TimeOfDay >= user.NotificationsFrom.TimeOfDay) &&
						(user.IsNotificationsToNull() || BLayerCommon.TimeZoneInfo.GetTzFromLocalTime(user.TimeZone).TimeOfDay <= user.NotificationsTo.TimeOfDay) &&
						(user.IsLastSummaryRunNull() || DateTime.Now > CacheEngineBase.AddSummaryPeriod(user.LastSummaryRun, (SummaryFrequency) user.SummaryFrequencyId).Date))
					{
						// Here every document of the user is included, already notified or not.
						T[] summaryEmailList = userDocuments(user, false);

						// A periodic summary needs a frequency above zero other than ApproveEmail
						// and the same time window. The user must also have no previous run, or
						// the current time must be past the date part of LastSummaryRun plus one
						// period. SuppressNotifications is not checked here. An empty summary is
						// still sent unless DoNotSendEmptySummaryReports is on.
						try
						{
                            if (!SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.DoNotSendEmptySummaryReports) || summaryEmailList.Length > 0)
                            {
                                logger.Debug(string.Format("Sending Summary PORowCount:{0} user:{1}", summaryEmailList.Length, user.UserId));
                                sendPeriodNotification(user, summaryEmailList);
                                logger.Debug("Summary email sent to user (" + user.UserId + ") - " + user.UserName);
                                SummaryCount += 1;
                            }
						}
						catch (Exception ex)
						{
							logger.LogException(LogLevel.Error, "Error sending summary email", ex);
						}
					}
				}
			}

			// Nothing is logged when no email went out.
			if (EmailCount > 0)
			{
				logger.Info(EmailCount.ToString() + " " + documentName + " Approval Emails were sent.");
			}
			if (SummaryCount > 0)
			{
				logger.Info(SummaryCount.ToString() + " Summary Report emails were sent.");
			}
		}

		/// <summary>
		/// Scans the PO cache at the moment to check for rejected orders and remove them from the scanned list.
		/// </summary>
		private static void CheckForRejections()
		{
           
			try
			{
               
                logger.Debug("Start CheckForRejections");

				// Maps each trimmed PO number to the PROCSTAT value read from the EKKO table for
				// the cached headers.
				Hashtable RejectCheckList = new Hashtable();

				// List of fields to return from RFC
				List<string> FieldsList = new List<string>();
				// Only the PO number and its processing status are requested, in this order, so
				// each returned row splits into those two fields.
				FieldsList.Add("EBELN");
				FieldsList.Add("PROCSTAT");

				//Options
                List<string> Options = new List<string>();
                int counter = 0;
                int totalCounter = 0;
                String poString = "EBELN IN (";
                // How many PO numbers go into one SAP read. Headers are processed in batches of
                // this size, and the last batch takes the remainder. Example: 10 headers with a
                // limit of 4 → reads of 4, 4 and 2.
                int rowLimit = SystemSetting.GetSetting(SystemSetting.SettingKeyInt.RejectionsRowLimit);

                List<string> LimitedrowPOList = new List<string>();
             
                logger.Debug("CheckForRejections - total header count = " + cachedData.Header.Rows.Count);

                foreach (UserDS.HeaderRow header in cachedData.Header.Rows)
                {
                     // Each PO becomes a quoted literal with a trailing comma, and the last one in
                     // a batch has its comma turned into the closing bracket. poString holds the
                     // same list on one line for the debug log.
                     LimitedrowPOList.Add("'" + header.PONumber.Trim() + "',");

                     poString = poString + '\'' + header.PONumber.Trim() + "\'";
                     counter++;

                     // A batch is flushed when it is full or when the last cached header has been
                     // added.
                     if (counter == rowLimit || totalCounter == cachedData.Header.Rows.Count - 1)
                     {     
                        LimitedrowPOList[LimitedrowPOList.Count - 1] = LimitedrowPOList[LimitedrowPOList.Count - 1].Replace(",", ")");
                        poString = poString + ")";
                        logger.Debug("CheckforRejections query string = " + poString);
                        UtilityHelper.SplitByLength(poString, 55);
                        int i = 0;
                        int j = 0;
                        int lastIndex = 0;
                        
                        string poString2 = "EBELN IN (";
                  
                        foreach(string po in LimitedrowPOList)
                        {
                            poString2 = poString2  + po;
                            j++;

                            // The IN clause is cut into option lines of four literals each, and
                            // only the first line starts with EBELN IN (. Example with six POs:
                            // EBELN IN ('1','2','3','4', then '5','6').
                            if (j == 4 || LimitedrowPOList.Count - 1 == lastIndex)
                            {
                                Options.Add(poString2);
                                poString2 = string.Empty;
                                j = 0;
                            }

                             lastIndex++;
                            i++;

                        }

                        ReadTableHelper readHelper = new ReadTableHelper();

                        // Reads PO number and status for this batch. The option, literal and log
                        // lists are then reset so the next batch starts clean.
                        List<string> rejections = readHelper.CallReadRFCTable("EKKO", FieldsList, Options);

                        Options = new List<string>();

                        LimitedrowPOList = new List<string>();

                        poString = "EBELN IN (";

                        foreach (string rejection in rejections)
                        {
                            // Each row comes back as two fields joined by ~; the first, trimmed,
                            // is the key and the second the status.
                            string[] rejected = rejection.Split('~');
                            RejectCheckList.Add(rejected[0].Trim(), rejected[1]);
                            logger.Debug("Add PO# " + rejected[0] + " to the RejectCheckList"); 
                        }
                        counter = 0;
                    }


                    // Within a batch that was not just flushed, a comma separates the next literal
                    // in the log string.
                    if(poString != "EBELN IN (")
                    {
                        poString = poString + ',';
                    }
                    
                    totalCounter++;
               
                }

				logger.Debug(string.Format("Rejection Details Loaded checkListItemsCount:{0}", RejectCheckList.Count));

				// get the ProcStat value that means rejected
				string ProcStatRejectCode = SystemSetting.GetSetting(SystemSetting.SettingKey.ProcStatRejectedCode);

                logger.Debug("ProcStatRejectedCode = " + ProcStatRejectCode);

				// POs missing from the SAP result are left alone, as are those with any other
				// status.
				foreach (UserDS.HeaderRow header in cachedData.Header.Rows)
				{
                    
					if (RejectCheckList.ContainsKey(header.PONumber.Trim()))
					{
						if (RejectCheckList[header.PONumber.Trim()].ToString() == ProcStatRejectCode)
						{
							// The PO is rejected - set its found toggle to the negative of FoundToggle so that it will be removed
							// at the end of the current update processing as if it were not found in the update
							header.FoundToggle = !FoundToggle;
                            logger.Debug("PO# " + header.PONumber.Trim() + " rejected. To be removed from list");
						}
                        else
                        {
                            logger.Debug("PO# " + header.PONumber.Trim() + " not rejected. ProcStat = " + RejectCheckList[header.PONumber].ToString());
                        }
					}
                    else
                    {
                        logger.Debug("PO# " + header.PONumber.Trim() + " not found in rejection list ");
                    }
				}

                logger.Debug("End CheckForRejections");
            }
            catch (Exception ex) 
            {
                // Logged and rethrown, so a failed rejection check ends the whole PeriodicRefresh
                // run before the sweep.
                logger.LogException(LogLevel.Error, "An error occurred checking for rejections - " + ex.Message, ex);
                throw;
            }

		}

		/// <summary>
		/// Check if a POData row matches the filters for a user.
		/// </summary>
		private static void CheckRowVsUserFilters(UserDS.HeaderRow header, UserDS.tblUserRow user, bool MarkNotified)
		{

            // Holds the group+code keys of links confirmed by a match during this call, so a later
            // filter with the same pair does not clear Checked on that link again.
            Hashtable approvedReleaseGrpCodes = new Hashtable();

			// Each of the user's filters is tried on its own. A PO can gain one link per matching
			// release code/group pair, and one filter failing never undoes another's match.
			foreach (UserDS.tblUserFilterRow userFilter in cachedData.tblUserFilter.Select($"UserId = '{user.UserId}'"))
			{
                UserDS.UserPORow[] userPORows = (UserDS.UserPORow[])cachedData.UserPO.Select($"PONumber='{header.PONumber}' and UserId='{user.UserId}' and ReleaseCode='{userFilter.ReleaseCode}' and ReleaseGroup='{userFilter.ReleaseGroup}'");
           
                // Before evaluation, the existing link for this PO, user and the filter's pair is
                // set unchecked, unless an earlier filter in this call already confirmed it. Only
                // a match below sets it back to checked.
                if ((userPORows.GetLongLength(0) != 0) && (!approvedReleaseGrpCodes.ContainsKey(userFilter.ReleaseGroup + userFilter.ReleaseCode)))
                {
                    userPORows[0].Checked = false;
                }

				// Code and group are tested separately against the accumulated token strings, so a
				// PO with pairs (A,G1) and (B,G2) also passes this test for a filter on (A,G2).
				if (header.ReleaseCode.Contains("_" + userFilter.ReleaseCode + "_") &&
				   header.ReleaseGroup.Contains("_" + userFilter.ReleaseGroup + "_"))
				{
					logger.Debug(string.Format("Checking filter Code:{0} Group:{1} UserFilterId:{2}", userFilter.ReleaseCode, userFilter.ReleaseGroup, userFilter.UserFilterId));

					// Check the range filters
					if (SAPHelper.CheckFilter(userFilter.PurchGrpFrom, userFilter.PurchGrpTo, header.PurchaseGrp) &&
						SAPHelper.CheckFilter(userFilter.PurchOrgFrom, userFilter.PurchOrgTo, header.PurchaseOrg) && 
						SAPHelper.CheckFilter(userFilter.DocTypeFrom, userFilter.DocTypeTo, header.DocType) &&
						SAPHelper.CheckFilter(SAPHelper.ApplyConversionExit(userFilter.VendorFrom, 10), SAPHelper.ApplyConversionExit(userFilter.VendorTo, 10), header.VendorId) &&
						(userFilter.IsAmountFromNull() || userFilter.AmountFrom <= header.TargetVal) &&
						(userFilter.IsAmountToNull() || userFilter.AmountTo >= header.TargetVal) &&
						 SAPHelper.CheckFilter(userFilter.CreatedBy, string.Empty, header.CreatedBy))
					{
                        // A non-zero FilterRangeId skips POs created that many months ago or
                        // earlier. Example: 3 on 15 June skips POs created on or before 15 March,
                        // and the loop moves to the next filter.
                        if (!userFilter.IsFilterRangeIdNull() && userFilter.FilterRangeId != 0)
                        {
                                if (header.CreatedOn <= DateTime.Today.AddMonths(-userFilter.FilterRangeId))
                                    continue;
                        }

						// Each line item criterion without a range set counts as matched
						bool MatchPlant = string.IsNullOrEmpty(userFilter.SupplyingPlantFrom) && string.IsNullOrEmpty(userFilter.SupplyingPlantTo);
						bool MatchAcctAssignment = string.IsNullOrEmpty(userFilter.AcctAssignmentCatFrom) && string.IsNullOrEmpty(userFilter.AcctAssignmentCatTo);
       
						// A line-item criterion passes when any item of the PO is in range, and
						// different criteria may be met by different items. The scan stops once
						// both are met.
						if (!MatchPlant || !MatchAcctAssignment)
						{
							foreach (UserDS.LineItemRow lineItem in cachedData.LineItem.Select($"PONumber = '{header.PONumber}'"))
							{
								if (!MatchPlant && SAPHelper.CheckFilter(userFilter.SupplyingPlantFrom, userFilter.SupplyingPlantTo, lineItem.Plant))
								{
									MatchPlant = true;
									if (MatchAcctAssignment)
									{
										break;
									}
								}

								if (!MatchAcctAssignment && SAPHelper.CheckFilter(userFilter.AcctAssignmentCatFrom, userFilter.AcctAssignmentCatTo, lineItem.AccountAssignmentCategory))
								{
									MatchAcctAssignment = true;
									if (MatchPlant)
									{
										break;
									}
								}
							}
						}

						if (MatchPlant && MatchAcctAssignment)
						{
							// The account assignment and item fields follow the same any-item
							// rule. They are checked only after plant and account category pass,
							// and an unset criterion counts as matched.
							bool MatchCostCentre = string.IsNullOrEmpty(userFilter.CostCentreFrom) && string.IsNullOrEmpty(userFilter.CostCentreTo);
							bool MatchWBSElement = string.IsNullOrEmpty(userFilter.WBSElementFrom) && string.IsNullOrEmpty(userFilter.WBSElementTo);
							bool MatchGLAcc = string.IsNullOrEmpty(userFilter.GLAccFrom) && string.IsNullOrEmpty(userFilter.GLAccTo);
							bool MatchBusinessArea = string.IsNullOrEmpty(userFilter.BusinessAreaFrom) && string.IsNullOrEmpty(userFilter.BusinessAreaTo);
							bool MatchProfitCentre = string.IsNullOrEmpty(userFilter.ProfitCentreFrom) && string.IsNullOrEmpty(userFilter.ProfitCentreTo);
							bool MatchOrderNo = string.IsNullOrEmpty(userFilter.OrderNoFrom) && string.IsNullOrEmpty(userFilter.OrderNoTo);
							bool MatchTrackingNo = string.IsNullOrEmpty(userFilter.TrackingNoFrom) && string.IsNullOrEmpty(userFilter.TrackingNoTo);
							bool MatchMaterialGrp = string.IsNullOrEmpty(userFilter.MaterialGrpFrom) && string.IsNullOrEmpty(userFilter.MaterialGrpTo);
				    
							if (!MatchCostCentre || !MatchWBSElement || !MatchGLAcc || !MatchBusinessArea || !MatchProfitCentre || !MatchOrderNo || !MatchTrackingNo || !MatchMaterialGrp)
							{
								foreach (UserDS.LineItemRow lineItem in cachedData.LineItem.Select($"PONumber = '{header.PONumber}'"))
								{
                                    if (!MatchCostCentre)
                                    {
                                        // Cost centre, G/L account and profit centre bounds are
                                        // padded to length 10 by ApplyConversionExit, and order
                                        // number bounds to length 12, before the compare.
                                        MatchCostCentre = SAPHelper.CheckFilter(SAPHelper.ApplyConversionExit(userFilter.CostCentreFrom, 10), SAPHelper.ApplyConversionExit(userFilter.CostCentreTo, 10), lineItem.CostCentre);
                                    }

                                    if (!MatchWBSElement)
                                    {
                                        MatchWBSElement = SAPHelper.CheckFilter(userFilter.WBSElementFrom, userFilter.WBSElementTo, lineItem.WBSElement);
                                    }

                                    if (!MatchGLAcc)
                                    {
                                        MatchGLAcc = SAPHelper.CheckFilter(SAPHelper.ApplyConversionExit(userFilter.GLAccFrom, 10), SAPHelper.ApplyConversionExit(userFilter.GLAccTo, 10), lineItem.GLAcc);
                                    }

                                    if (!MatchBusinessArea)
                                    {
                                        MatchBusinessArea = SAPHelper.CheckFilter(userFilter.BusinessAreaFrom, userFilter.BusinessAreaTo, lineItem.BusArea);
                                    }

                                    if (!MatchProfitCentre)
                                    {
                                        MatchProfitCentre = SAPHelper.CheckFilter(SAPHelper.ApplyConversionExit(userFilter.ProfitCentreFrom, 10), SAPHelper.ApplyConversionExit(userFilter.ProfitCentreTo, 10), lineItem.ProfitCentre);
                                    }

                                    if (!MatchOrderNo)
                                    {
                                        MatchOrderNo = SAPHelper.CheckFilter(SAPHelper.ApplyConversionExit(userFilter.OrderNoFrom, 12), SAPHelper.ApplyConversionExit(userFilter.OrderNoTo, 12), lineItem.OrderNo);
                                    }

                                    if (!MatchTrackingNo)
                                    {
                                        MatchTrackingNo = SAPHelper.CheckFilter(userFilter.TrackingNoFrom, userFilter.TrackingNoTo, lineItem.TrackingNo);
                                    }

                                    if (!MatchMaterialGrp)
                                    {
                                        MatchMaterialGrp = SAPHelper.CheckFilter(userFilter.MaterialGrpFrom, userFilter.MaterialGrpTo, lineItem.MaterialGroup);
                                    }

                                    // The item scan stops as soon as every criterion has found an
                                    // item.
                                    if (MatchCostCentre && MatchWBSElement && MatchGLAcc && MatchBusinessArea && MatchProfitCentre && MatchOrderNo && MatchTrackingNo && MatchMaterialGrp)
									{
										break;
									}

								}


							}

							// On a full match, a missing link is added with Notified taken from
							// the caller's MarkNotified flag and the current FoundToggle. An
							// existing link gets the opposite toggle and Checked set to true; the
							// sweeps keep it because they remove only unchecked links.
							if (MatchCostCentre && MatchWBSElement && MatchGLAcc && MatchBusinessArea && MatchProfitCentre && MatchOrderNo && MatchTrackingNo && MatchMaterialGrp)
							{
								lock (cachedData.UserPO) 
								{
                                    UserDS.UserPORow[] matchedUserPORows = (UserDS.UserPORow[])cachedData.UserPO.Select($"PONumber='{header.PONumber}' and UserId='{user.UserId}' and ReleaseCode='{userFilter.ReleaseCode}' and ReleaseGroup='{userFilter.ReleaseGroup}'");

									if (matchedUserPORows.GetLongLength(0) == 0)
									{
                                        logger.Debug(string.Format("Adding UserPO PO:{0} User:{1} UserFilterId:{2}", header.PONumber, user.UserId, userFilter.UserFilterId));
                                        cachedData.UserPO.AddUserPORow(header, user, MarkNotified, userFilter.ReleaseCode, userFilter.ReleaseGroup, FoundToggle, true, false);
									}
									else
									{
                                        logger.Debug(string.Format("Toggle Found UserPO PO:{0} User:{1} UserFilterId:{2}", header.PONumber, user.UserId, userFilter.UserFilterId));
										matchedUserPORows[0].FoundToggle = !FoundToggle;
										matchedUserPORows[0].Checked = true;
                                        if (!approvedReleaseGrpCodes.Contains(userFilter.ReleaseGroup + userFilter.ReleaseCode))
                                        {
                                            // Recording the pair keeps later filters of this call
                                            // from clearing Checked on this link.
                                            approvedReleaseGrpCodes.Add(userFilter.ReleaseGroup + userFilter.ReleaseCode, userFilter.ReleaseGroup + userFilter.ReleaseCode);
                                        }
                                        
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Refreshes all user filters in the request and updates the UserPO table based on the filters.
		/// </summary>
		public static bool RefreshUserFilters(int UserId)
		{
			// Returns true when the release code/group table read from the database matches the
			// cached one row for row, in the same order, and false when the counts or any pair
			// differ. The user's links are matched again in either case. On an exception, the
			// value reached so far is returned.
			bool Refresh = false;

			try
			{
				// Reloads users and filters first if anything changed, so the matching below sees
				// the user's new filters.
				LoadUserData();

				UserDS.tblReleaseCodeGroupDataTable tblReleaseCodeGroup = new UserDS.tblReleaseCodeGroupDataTable();
				tblReleaseCodeGroupTableAdapter tblReleaseCodeGroupAdapter = new tblReleaseCodeGroupTableAdapter();
				tblReleaseCodeGroupAdapter.Fill(tblReleaseCodeGroup);

				if (tblReleaseCodeGroup == null || cachedData.tblReleaseCodeGroup == null || tblReleaseCodeGroup.Rows.Count != cachedData.tblReleaseCodeGroup.Rows.Count)
				{
					Refresh = true;
				}
				else
				{
					Refresh = false;

					for (int i = 0; i < tblReleaseCodeGroup.Rows.Count; i++)
					{

						if (tblReleaseCodeGroup[i].ReleaseCode != cachedData.tblReleaseCodeGroup[i].ReleaseCode || tblReleaseCodeGroup[i].ReleaseGroup != cachedData.tblReleaseCodeGroup[i].ReleaseGroup)
						{
							Refresh = true;
							break;
						}
					}
				}

				// The engine the site runs re-matches its own cache, picked as PeriodicRefresh picks it.
				string application = ServiceHelper.ApplicationName();
				// Each site's engine matches its own cache again, picked the same way
				// PeriodicRefresh picks it; only the PO site uses the code below.
				if (application == "ExpressServiceEntry") RefreshUserEntrySheets(UserId);
				else if (application == "ExpressPR") RefreshUserPurchaseReqs(UserId);
				else if (application == "ExpressRelease") RefreshUserBlockedInvoices(UserId);
				else lock (cachedData.UserPO) 
				{
					// Mark this user's UserPO rows as not checked
					foreach (DataRow userPOR in cachedData.UserPO.Select($"UserId = {UserId}"))
					{
						// Every link of this user starts unchecked with the old toggle value.
						// CheckRowVsUserFilters sets Checked on those that still match, and the
						// loop below drops the rest.
						UserDS.UserPORow userPORow = (UserDS.UserPORow)userPOR;
						userPORow.Checked = false;
						userPORow.FoundToggle = !FoundToggle;
					}

					// Loop thru UserFilters and check against each PO we have cached
					UserDS.tblUserRow user = (UserDS.tblUserRow)cachedData.tblUser.Select($"UserId = {UserId}")[0];
					foreach (UserDS.HeaderRow header in cachedData.Header.Rows)
					{
						// Passing true creates every new link as already notified, so editing a
						// filter never triggers approval emails for the matches it adds.
						CheckRowVsUserFilters(header, user, true);
					}

					// Remove userPO rows that did not match the filters now.
					for (int userPOCounter = cachedData.UserPO.Rows.Count - 1; userPOCounter >= 0; userPOCounter--)
					{
						UserDS.UserPORow userPORow = (UserDS.UserPORow)cachedData.UserPO.Rows[userPOCounter];
						// Only this user's links are considered; other users' links are left as
						// they are.
						if (userPORow.UserId == UserId && userPORow.Checked == false && userPORow.FoundToggle != FoundToggle)
						{
							cachedData.UserPO.Rows.RemoveAt(userPOCounter);
						}
					}
				}
			}
			catch (Exception ex)
			{
				// The exception is logged and not rethrown.
				logger.Error("RefreshUserFilters error", ex);
			}

			return !Refresh;
		}

		/// <summary>
		/// Reloads users, filters, release groups and summary frequencies only when a change-time
		/// row is newer than lastLoad, when there are no change-time rows, or when the first has no
		/// time. It returns whether it reloaded. cachedData must already exist, since the first
		/// step locks its user table. Example: lastLoad 10:00 and change times 09:00 and 10:05 →
		/// reload, and thisLoad ends at 10:05.
		/// </summary>
		internal static bool LoadUserData()
		{
			try
			{
				lock (cachedData.tblUser) 
				{
					tblChangeTimeTableAdapter tblChangeTimeAdapter = new tblChangeTimeTableAdapter();
					tblChangeTimeAdapter.Fill(cachedData.tblChangeTime);
					// thisLoad starts at lastLoad and is raised to the newest change time found;
					// PeriodicRefresh copies it into lastLoad at the end of a full run.
					thisLoad = lastLoad;

					bool Changed = (cachedData.tblChangeTime.Rows.Count == 0 || ((UserDS.tblChangeTimeRow)cachedData.tblChangeTime.Rows[0]).IsChangeTimeNull());
					if (Changed == false)
					{
						foreach (UserDS.tblChangeTimeRow changeRow in cachedData.tblChangeTime)
						{
							if (changeRow.ChangeTime > thisLoad)
							{
								thisLoad = changeRow.ChangeTime;
								Changed = true;
							}
						}
					}

					if (Changed == true)
					{
						tblReleaseCodeGroupTableAdapter tblReleaseCodeGroupAdapter = new tblReleaseCodeGroupTableAdapter();
						tblReleaseCodeGroupAdapter.Fill(cachedData.tblReleaseCodeGroup);

						// Preserve user "Notified date" in cache
						tblUserTableAdapter tblUserAdapter = new tblUserTableAdapter();

						// Users already cached are updated in place rather than refilled, so
						// cached columns not copied here keep their values; newly registered users
						// are imported.
						if (cachedData.tblUser.Rows.Count > 0)
						{
							UserDS.tblUserDataTable tblUser = new UserDS.tblUserDataTable();
							tblUserAdapter.FillByRegisteredUsers(tblUser);
							foreach (UserDS.tblUserRow newUserRow in tblUser)
							{
								UserDS.tblUserRow[] existingUsers = (UserDS.tblUserRow[]) cachedData.tblUser.Select($"UserId = '{newUserRow.UserId}'");
								if (existingUsers.GetLongLength(0) == 0)
								{
									cachedData.tblUser.ImportRow(newUserRow);
								} 
								else
								{
									existingUsers[0].EmailAddress = newUserRow.EmailAddress;
									existingUsers[0].FirstName = newUserRow.FirstName;
									existingUsers[0].RoleId = newUserRow.RoleId;
									existingUsers[0].IsRegistered = newUserRow.IsRegistered;
									existingUsers[0].LastName = newUserRow.LastName;
									// A null LastSummaryRun from the database is stored as
									// DateTime.MinValue, so the period check runs against that
									// value instead of the null branch.
									existingUsers[0].LastSummaryRun = newUserRow.IsLastSummaryRunNull() ? DateTime.MinValue : newUserRow.LastSummaryRun;
									existingUsers[0].NotificationsFrom = newUserRow.NotificationsFrom;
									existingUsers[0].NotificationsTo = newUserRow.NotificationsTo;
									existingUsers[0].SummaryFrequencyId = newUserRow.SummaryFrequencyId;
									existingUsers[0].SuppressNotifications = newUserRow.SuppressNotifications;
									existingUsers[0].TimeZone = newUserRow.TimeZone;
								}
							}

						}
						else
						{
							// Load Registered Users
							tblUserAdapter.FillByRegisteredUsers(cachedData.tblUser);
						}

						foreach (UserDS.tblUserRow userRow in cachedData.tblUser)
						{
							// Users without a time zone get the server's local standard zone name,
							// which the notification window checks convert from.
							if (userRow.IsTimeZoneNull())
							{
								userRow.TimeZone = BLayerCommon.TimeZoneInfo.LocalTimeZone.StdName;
							}
						}

						// Load Filters
						tblUserFilterTableAdapter tblUserFilterAdapter = new tblUserFilterTableAdapter();
						tblUserFilterAdapter.Fill(cachedData.tblUserFilter);

						// Load User notification details
						tblSummaryFrequencyTableAdapter tblNotificationFrequencyAdapter = new tblSummaryFrequencyTableAdapter();
						tblNotificationFrequencyAdapter.Fill(cachedData.tblSummaryFrequency);
					
						// Returning true tells PeriodicRefresh to match every PO against every
						// user again.
						return true;
					}

					return false;
				}
			}
			catch (Exception ex)
			{
				// Logged at Fatal level and rethrown, so the caller's own catch handles it.
				logger.LogException(LogLevel.Fatal, "Error loading user data", ex);
				throw;
			}
		}

		/// <summary>
		/// Asks SAP whether the PO is fully released, in one of two ways chosen by the
		/// UseReleaseInd setting: from the release indicator in the PO header, or by comparing
		/// release codes from the release info call.
		/// </summary>
		private bool IsPOApprovedInSAP(string PONumber)
		{
            SapConnector.BAPIADDRESS po_address;
            SapConnector.BAPIEKKNTable Po_Item_Account_Assignment;
            SapConnector.BAPIEKPOTable Po_Items;
            SapConnector.BAPIEKKOL po_header;
            SapConnector.BAPIEKKOTXTable Po_Header_Texts;
            SapConnector.BAPIEKPOTXTable Po_Item_Texts;

            if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.UseReleaseInd))
            {
                logger.Debug("IsPOApprovedInSAP - using UseReleaseInd method to determine approval");
                logger.Debug("IsPOApprovedInSAP - getting PO details for PO #" + PONumber);
                this.GetPODetails(PONumber, out po_header, out Po_Items, out po_address, out Po_Item_Account_Assignment, out Po_Header_Texts, out Po_Item_Texts);
                logger.Debug("IsPOApprovedInSAP - received PO details for PO #" + PONumber);

                logger.Debug("IsPOApprovedInSAP - Release Indicator for PO #" + PONumber + " is " + po_header.Rel_Ind);

                // Which indicator values count as released is decided by LookupCacheReleaseCodes.
                return new LookupCacheReleaseCodes().IsReleasedByIndicator(po_header.Rel_Ind);
            }
            else
            {
                logger.Debug("IsPOApprovedInSAP - using dynamic Bapi_Po_Getrelinfo method to determine approval");

                // Pull back release info from sap
                GetReleaseInfoPO.BAPIRLGNPO po_status = null;
                GetReleaseInfoPO.BAPIRLCOPOTable current_rel_cd = new GetReleaseInfoPO.BAPIRLCOPOTable();
                GetReleaseInfoPO.BAPIRLCOPO current_rel_cd_new = null;
                GetReleaseInfoPO.BAPIRLCOPO release_code = null;
                GetReleaseInfoPO.BAPIRETURNTable bapiError = new GetReleaseInfoPO.BAPIRETURNTable();

                GetReleaseInfoPO.GetReleaseInfoPO release_info = new GetReleaseInfoPO.GetReleaseInfoPO();
                release_info.Connection = SAPSettings.MasterConnection;

                release_info.Bapi_Po_Getrelinfo(string.Empty, PONumber, ref po_status, ref current_rel_cd_new, ref release_code, ref current_rel_cd, ref bapiError);
                // The connection goes back to the pool before the results are read.
                SAP.Connector.Connection.ReturnConnection(release_info.Connection);

                // No release code record from SAP counts as not approved.
                if (current_rel_cd_new == null)
                {
                    return false;
                }

                // With a first code filled and no rows in the other code table, the PO counts as
                // approved. With no rows and no first code, it does not.
                if (current_rel_cd_new.Rel_Code1.Length > 0)
                {
                    // No outstanding release codes - the PO is approved
                    if ((current_rel_cd == null) || (current_rel_cd.Count == 0))
                    {
                        return true;
                    }
                }

                // Compare the current release codes with the latest effected release codes. When they are the same,
                // then the PO is approved.

                if ((current_rel_cd == null) || (current_rel_cd.Count == 0))
                {
                    return false;
                }

                // Otherwise the PO counts as approved only when all eight codes of the first row
                // equal those of the single record.
                GetReleaseInfoPO.BAPIRLCOPO rel = current_rel_cd[0];

                if (rel.Rel_Code1 == current_rel_cd_new.Rel_Code1 &&
                    rel.Rel_Code2 == current_rel_cd_new.Rel_Code2 &&
                    rel.Rel_Code3 == current_rel_cd_new.Rel_Code3 &&
                    rel.Rel_Code4 == current_rel_cd_new.Rel_Code4 &&
                    rel.Rel_Code5 == current_rel_cd_new.Rel_Code5 &&
                    rel.Rel_Code6 == current_rel_cd_new.Rel_Code6 &&
                    rel.Rel_Code7 == current_rel_cd_new.Rel_Code7 &&
                    rel.Rel_Code8 == current_rel_cd_new.Rel_Code8)
                {
                    return true;
                }
            }



            return false;
		}


		/// <summary>
		/// Calls the PO detail BAPI with account data, delivery addresses, and header and item
		/// texts switched on; the other tables it fills are dropped. The connection goes back to
		/// the pool before errors are checked. E and A messages are only logged with the PO number,
		/// so callers get whatever SAP returned, possibly empty tables.
		/// </summary>
		private void GetPODetails(string poNumber, out SapConnector.BAPIEKKOL po_header, out SapConnector.BAPIEKPOTable Po_Items, out SapConnector.BAPIADDRESS po_address, out SapConnector.BAPIEKKNTable Po_Item_Account_Assignment, out SapConnector.BAPIEKKOTXTable Po_Header_Texts, out SapConnector.BAPIEKPOTXTable Po_Item_Texts)
		{
			// Pull back current po details from sap  
		  
            po_header = new SapConnector.BAPIEKKOL();
			Po_Items = new SapConnector.BAPIEKPOTable();
			po_address = new SapConnector.BAPIADDRESS(); 
			Po_Item_Texts = new SapConnector.BAPIEKPOTXTable();  
			Po_Item_Account_Assignment = new SapConnector.BAPIEKKNTable();

			// Not Required	
			SapConnector.BAPIPAREXTable Extension_Out = new SapConnector.BAPIPAREXTable();
			Po_Header_Texts = new SapConnector.BAPIEKKOTXTable();
			SapConnector.BAPIEKESTable Po_History = new SapConnector.BAPIEKESTable();
			SapConnector.BAPIESUCTable Serial_Number_Assignments = new SapConnector.BAPIESUCTable();
			SapConnector.BAPIEKBETable Po_History_Per_Item = new SapConnector.BAPIEKBETable();
			SapConnector.BAPIEKBESTable Po_Account_Assignment_History = new SapConnector.BAPIEKBESTable();
			SapConnector.BAPIESUHTable Service_Document_Overview_Per_Item = new SapConnector.BAPIESUHTable();
			SapConnector.BAPIEKETTable Po_Item_Schedules = new SapConnector.BAPIEKETTable();
			SapConnector.BAPIESLLTable Extended_Limits = new SapConnector.BAPIESLLTable();
			SapConnector.BAPIESKLTable Limits = new SapConnector.BAPIESKLTable();
			SapConnector.BAPIESLLTXTable Extended_Limits_Texts = new SapConnector.BAPIESLLTXTable();
			SapConnector.BAPIRETURNTable error = new SapConnector.BAPIRETURNTable();

			SapConnector.GetPODetails getDetails = new SapConnector.GetPODetails();
			getDetails.Connection = SAPSettings.MasterConnection;

            getDetails.Bapi_Po_Getdetail("X",       // Accounting_Data_Versions 
                                         string.Empty, // Address_Versions 
                                         string.Empty, // Extensions_Active  
                                         "X",          // Delivery_Addresses 
                                         string.Empty, // Fuctional_Area_Data 
                                         "X",          // Header_Texts_Active 
                                         "X",          // Item_Texts_Active 
                                         poNumber,     // Purchasingdocument 
                                         string.Empty, // Purchase_Order_Stats 
                                         string.Empty, // Release_Strategy 
                                         string.Empty, // Services_Active 
                                         out po_address, 
                                         out po_header, 
                                         ref Extension_Out, 
                                         ref Po_Header_Texts, 
                                         ref Po_Item_Account_Assignment, 
                                         ref Po_History, 
                                         ref Serial_Number_Assignments, 
                                         ref Po_History_Per_Item, 
                                         ref Po_Account_Assignment_History, 
                                         ref Service_Document_Overview_Per_Item, 
                                         ref Po_Item_Schedules, 
                                         ref Extended_Limits, 
                                         ref Limits, 
                                         ref Po_Item_Texts, 
                                         ref Po_Items, 
                                         ref Extended_Limits_Texts, 
                                         ref error);
			SAP.Connector.Connection.ReturnConnection(getDetails.Connection);

			foreach (SapConnector.BAPIRETURN errorline in error)
			{
				if (errorline.Type == "E" || errorline.Type == "A")
				{
					errorline.Message = String.Format("[PO: {0} - {1}", poNumber, errorline.Message);
					logger.Warn(errorline.Message);
				}
			}

		}

		/// <summary>
		/// Reads a requisition's account assignments and items through the requisition detail BAPI,
		/// then its header text through Rfc_Read_Text with object EBANH, id B01 and the requisition
		/// number as name. E and A messages from the detail call are logged, not thrown.
		/// </summary>
		public static void GetPRDetails(string prNumber, ref GetPRDetails.BAPIRETURNTable errorFromSAP, out GetPRDetails.BAPIEBKNTable account, out GetPRDetails.BAPIEBANTable items, out string headerText)
		{
			GetPRDetails.GetDetails rfc = new GetPRDetails.GetDetails();
			rfc.Connection = SAPSettings.MasterConnection;
			headerText = string.Empty;
			account = new GetPRDetails.BAPIEBKNTable();
			GetPRDetails.BAPIESUCTable Serial_Number_Assignments = new GetPRDetails.BAPIESUCTable();
			items = new GetPRDetails.BAPIEBANTable();
			GetPRDetails.BAPIESUHTable Service_Document_Overview_Per_Item = new GetPRDetails.BAPIESUHTable();
			GetPRDetails.BAPIESLLTable Extended_Limits = new GetPRDetails.BAPIESLLTable();
			GetPRDetails.BAPIESLLTXTable Extended_Limits_Texts = new GetPRDetails.BAPIESLLTXTable();
			GetPRDetails.BAPIESKLTable Limits = new GetPRDetails.BAPIESKLTable();
			GetPRDetails.BAPIEBANTXTable Line_Item_Texts = new GetPRDetails.BAPIEBANTXTable();
			GetPRDetails.BAPIRETURNTable error = new GetPRDetails.BAPIRETURNTable();

			rfc.Bapi_Requisition_Getdetail("X", string.Empty, prNumber, string.Empty, string.Empty, ref account, ref Serial_Number_Assignments, ref items, ref Service_Document_Overview_Per_Item, ref Extended_Limits, ref Extended_Limits_Texts, ref Limits, ref Line_Item_Texts, ref error);

			SAP.Connector.Connection.ReturnConnection(rfc.Connection);

			foreach (GetPRDetails.BAPIRETURN errorline in error)
			{
				if (errorline.Type == "E" || errorline.Type == "A")
				{
					errorline.Message = String.Format("[PR: {0} - {1}", prNumber, errorline.Message);
					logger.Warn(errorline.Message);
				}
			}
			// Get Header Text
			ReadText.ReadText rfcReadText = new ReadText.ReadText();

			rfcReadText.Connection = SAPSettings.MasterConnection;

			ReadText.IBIPTEXTLNTable tableHeader = new ReadText.IBIPTEXTLNTable();

			ReadText.BAPI_DOC_DRAD_KEYSTable TableKeys = new ReadText.BAPI_DOC_DRAD_KEYSTable();

			ReadText.BAPIRET2Table errors = new ReadText.BAPIRET2Table();
			ReadText.IBIPTEXTLN textFieldRow = new ReadText.IBIPTEXTLN();
			textFieldRow.Mandt = SAPSettings.Client;
            textFieldRow.Tdobject = "EBANH";
            textFieldRow.Tdname = prNumber;
			textFieldRow.Tdid = "B01";
			tableHeader.Add(textFieldRow);

			rfcReadText.Rfc_Read_Text(ref errors, ref TableKeys, ref tableHeader);

			// Text lines are joined with no separator, and empty lines are skipped.
			foreach (ReadText.IBIPTEXTLN textFieldResponseRow in tableHeader)
			{
				if (!string.IsNullOrEmpty(textFieldResponseRow.Tdline))
				{
                    headerText += textFieldResponseRow.Tdline;

                }
			}

			SAP.Connector.Connection.ReturnConnection(rfcReadText.Connection);
		}

		/// <summary>
		/// Returns the general release record and one EffectedRelease for each filled code of the
		/// release code record. They come in order from code 1 to 8, each with its text and a new
		/// SAPUserProfile. Any exception is logged and rethrown.
		/// </summary>
		public void GetReleasedInformation(string PONumber, out List<EffectedRelease> EffectedReleaseList, out GetReleaseInfoPO.BAPIRLGNPO generalReleaseInfo)
		{
			try
			{
                GetReleaseInfoPO.BAPIRLCOPOTable current_rel_cd = new GetReleaseInfoPO.BAPIRLCOPOTable();
                GetReleaseInfoPO.BAPIRLCOPO release_code = null;
                GetReleaseInfoPO.BAPIRETURNTable bapiError = new GetReleaseInfoPO.BAPIRETURNTable();

				generalReleaseInfo = new GetReleaseInfoPO.BAPIRLGNPO();
				GetReleaseInfoPO.BAPIRLCOPO current_rel_cd_new = new GetReleaseInfoPO.BAPIRLCOPO();
				EffectedReleaseList = new List<EffectedRelease>();

				GetReleaseInfoPO.GetReleaseInfoPO release_info = new GetReleaseInfoPO.GetReleaseInfoPO();
				release_info.Connection = SAPSettings.MasterConnection;
				release_info.Bapi_Po_Getrelinfo(string.Empty, PONumber, ref generalReleaseInfo, ref current_rel_cd_new, ref release_code, ref current_rel_cd, ref bapiError);
				SAP.Connector.Connection.ReturnConnection(release_info.Connection);

				// With no record, the list stays empty.
				if (current_rel_cd_new != null)
				{
					if (current_rel_cd_new.Rel_Code1 != string.Empty)
                        EffectedReleaseList.Add(new EffectedRelease(current_rel_cd_new.Rel_Code1, current_rel_cd_new.Rel_Cd_Tx1, new SAPUserProfile()));
					if (current_rel_cd_new.Rel_Code2 != string.Empty)
                        EffectedReleaseList.Add(new EffectedRelease(current_rel_cd_new.Rel_Code2, current_rel_cd_new.Rel_Cd_Tx2, new SAPUserProfile()));
					if (current_rel_cd_new.Rel_Code3 != string.Empty)
                        EffectedReleaseList.Add(new EffectedRelease(current_rel_cd_new.Rel_Code3, current_rel_cd_new.Rel_Cd_Tx3, new SAPUserProfile()));
					if (current_rel_cd_new.Rel_Code4 != string.Empty)
                        EffectedReleaseList.Add(new EffectedRelease(current_rel_cd_new.Rel_Code4, current_rel_cd_new.Rel_Cd_Tx4, new SAPUserProfile()));
					if (current_rel_cd_new.Rel_Code5 != string.Empty)
                        EffectedReleaseList.Add(new EffectedRelease(current_rel_cd_new.Rel_Code5, current_rel_cd_new.Rel_Cd_Tx5, new SAPUserProfile()));
					if (current_rel_cd_new.Rel_Code6 != string.Empty)
                        EffectedReleaseList.Add(new EffectedRelease(current_rel_cd_new.Rel_Code6, current_rel_cd_new.Rel_Cd_Tx6, new SAPUserProfile()));
					if (current_rel_cd_new.Rel_Code7 != string.Empty)
                        EffectedReleaseList.Add(new EffectedRelease(current_rel_cd_new.Rel_Code7, current_rel_cd_new.Rel_Cd_Tx7, new SAPUserProfile()));
					if (current_rel_cd_new.Rel_Code8 != string.Empty)
                        EffectedReleaseList.Add(new EffectedRelease(current_rel_cd_new.Rel_Code8, current_rel_cd_new.Rel_Cd_Tx8, new SAPUserProfile()));
				}

			}
			catch (Exception e)
			{
				logger.ErrorException(e.Message, e);
				throw e;
			}
		}

		/// <summary>
		/// Returns a PO for display. With cancelReleaseMode it is read fresh from SAP into detached
		/// tables. Otherwise it is copied from the cache, with its assigned users, once the first
		/// load has completed. Returns false when the cache is not loaded, the PO is not cached, or
		/// the user is neither assigned nor an admin while AdminsCanViewAllPOs is off.
		/// </summary>
		public bool GetPurchaseOrder(string PONumber, int userId, bool isAdminOrPowerUser, out UserDS.HeaderRow header, out UserDS.LineItemDataTable lineItem, out UserProfile.tblUserDataTable assignedTo, bool cancelReleaseMode)
		{
	
			if (cancelReleaseMode)
			{
				// Fetch from SAP and not the cache
				SapConnector.BAPIADDRESS po_address;
				SapConnector.BAPIEKKNTable Po_Item_Account_Assignment;
				SapConnector.BAPIEKPOTable Po_Items;
				SapConnector.BAPIEKKOL po_header;
				SapConnector.BAPIEKKOTXTable Po_Header_Texts;
				SapConnector.BAPIEKPOTXTable Po_Item_Texts;
				GetPODetails(PONumber, out po_header, out Po_Items, out po_address, out Po_Item_Account_Assignment, out Po_Header_Texts, out Po_Item_Texts);

				UserDS.HeaderDataTable tempHeaderTable = new UserDS.HeaderDataTable();
				// The header is built in a table of its own, so nothing here touches the cache.
				// Its release pair columns stay empty.
				tempHeaderTable.AddHeaderRow(
								PONumber,
								po_header.Created_By,
								SAPHelper.SapDateValue(po_header.Created_On),
								po_header.Currency,
								po_header.Vend_Name,
								po_header.Vendor,
								po_header.Target_Val,
								string.Empty,
								string.Empty,
								po_header.Purch_Org,
								po_header.Pur_Group,
								po_header.Doc_Type,
								po_address.Country,
								po_address.Street,
								po_address.House_Num1,
								string.Empty,
								po_address.City1,
								po_address.Tel_Number,
								po_address.Tel_Extens,
								po_address.Fax_Number,
								po_address.Fax_Extens,
								true,
								true,
								string.Empty,
								string.Empty,
								po_address.Name1,
								true,
								string.Empty,
								po_header.Pmnttrms,
								po_header.Dscnt1_To,
								po_header.Dscnt2_To,
								po_header.Dscnt3_To,
								po_header.Cash_Disc1,
								po_header.Cash_Disc2,
								string.Empty);

				header = tempHeaderTable[0];

				// Same text split as the refresh: F01 lines go to HeaderText and F02 lines to
				// HeaderNote.
				foreach (SapConnector.BAPIEKKOTX text in Po_Header_Texts)
				{
					if (text.Text_Id == "F01")
					{
						header.HeaderText += text.Text_Line + '\n';
					}
					else if (text.Text_Id == "F02")
					{
						header.HeaderNote += text.Text_Line + '\n';
					}
				}

				UserDS.LineItemDataTable tempItemTable = new UserDS.LineItemDataTable();

				// TargetVal is recomputed from the gross values of the items that are not deleted,
				// with return items (Ret_Item X) subtracted. Example: items of 100 and 40, the 40
				// a return → 60.
				decimal POItemnetAmount = 0;

				for (int itemCounter = 0; itemCounter < Po_Items.Count; itemCounter++)
				{
					// Ignore Deleted Items
					if (Po_Items[itemCounter].Delete_Ind == "")
					{
						// Quantity is taken from the detail item here, and the requisitioner name
						// is left empty.
						tempItemTable.AddLineItemRow(
						Po_Items[itemCounter].Po_Item,
						header,
						Po_Items[itemCounter].Mat_Grp,
						Po_Items[itemCounter].Net_Price,
						Po_Items[itemCounter].Short_Text,
                        Po_Items[itemCounter].Quantity,
						UnitLabelOverride(Po_Items[itemCounter].Unit),
						Po_Items[itemCounter].Price_Unit,
						0,
						Po_Items[itemCounter].Plant,
						Po_Items[itemCounter].Material,
						Po_Items[itemCounter].Acctasscat,
						string.Empty,
						string.Empty,
						string.Empty,
						string.Empty,
						string.Empty,
						string.Empty,
						string.Empty,
						0,
						Po_Items[itemCounter].Trackingno,
						string.Empty,
						string.Empty,
						string.Empty,
						string.Empty,
						0,
						0,
						string.Empty,
						Po_Items[itemCounter].Ret_Item);

						if (Po_Items[itemCounter].Ret_Item != "X")
						{
							POItemnetAmount += Po_Items[itemCounter].Gros_Value;
						}
						else
						{
							POItemnetAmount += -Po_Items[itemCounter].Gros_Value;
						}

					}
				}

				header.TargetVal = POItemnetAmount;

				// The same merge of accounts, item values and texts as the refresh's detail pass,
				// here also copying Ret_Item; item totals stay positive in this mode.
				foreach (UserDS.LineItemRow lineItemRow in tempItemTable.Rows)
				{
					foreach (SapConnector.BAPIEKKN item_account in Po_Item_Account_Assignment)
					{
						if (lineItemRow.Item == item_account.Po_Item)
						{
							lineItemRow.GLAcc = item_account.G_L_Acct;
							lineItemRow.WBSElement = item_account.Wbs_Elem_E;
							lineItemRow.CostCentre = item_account.Cost_Ctr;
							lineItemRow.ProfitCentre = item_account.Profit_Ctr;
							lineItemRow.OrderNo = item_account.Order_No;
							lineItemRow.BusArea = item_account.Bus_Area;
							break;
						}
					}

					foreach (SapConnector.BAPIEKPO poItem in Po_Items)
					{
						if (lineItemRow.Item == poItem.Po_Item)
						{
							lineItemRow.Total = poItem.Gros_Value;
                            lineItemRow.Material = poItem.Material;
                            lineItemRow.NetValue = poItem.Net_Value;
                            lineItemRow.RequisitionNo = poItem.Preq_No;
							lineItemRow.RequisitionItem = poItem.Preq_Item;
							lineItemRow.CompanyCode = poItem.Co_Code;
                            lineItemRow.NonDeductibleTax = poItem.Nond_Itax;
							lineItemRow.EffectiveValue = poItem.Eff_Value;
							lineItemRow.ReturnItem = poItem.Ret_Item;
						}
					}

					foreach (SapConnector.BAPIEKPOTX text in Po_Item_Texts)
					{
						if (lineItemRow.Item == text.Po_Item)
						{
							if (text.Text_Id == "F01")
							{
								lineItemRow.ItemText += text.Text_Line + '\n';
							}
							else if (text.Text_Id == "F03")
							{
								lineItemRow.MaterialPOText += text.Text_Line + '\n';
							}
						}
					}
				}

				lineItem = tempItemTable;
				// No assigned users are worked out in this mode.
				assignedTo = null;
				return true;
			}

			if (Loaded)
			{
				lineItem = new UserDS.LineItemDataTable();
				header = null;

                lock (cachedData.Header) 
				{
					foreach (UserDS.HeaderRow headerRow in cachedData.Header.Select($"PONumber = '{PONumber}'"))
					{
						// LoadDataRow into a new table gives a copy, so the return marking below
						// never changes the cached header.
						header = (UserDS.HeaderRow)new UserDS.HeaderDataTable().LoadDataRow(headerRow.ItemArray, false);
						bool ReturnChange = false;
						decimal PONetAmount = 0;


						// ImportRow copies each item, so the negated totals below stay out of the
						// cache.
						foreach (UserDS.LineItemRow poItemRow in cachedData.LineItem.Select($"PONumber = '{PONumber}'"))
						{
							lineItem.ImportRow(poItemRow);
						}

						// Check for has return items and make their value negative
						foreach (UserDS.LineItemRow lineItemRow in lineItem)
						{
							// Return items get (Return) appended to ShortText and a negated Total,
							// and TargetVal is recomputed only when at least one exists. Example:
							// 100 and a 40 return → TargetVal 60, with the return shown as -40.
							if (lineItemRow.ReturnItem == "X")
							{
								ReturnChange = true;
								PONetAmount -= lineItemRow.Total;

								//Appending return attribute in product description but not as a new field in database.
								lineItemRow.ShortText += " (Return)";

								lineItemRow.Total = -lineItemRow.Total;
							}
							else
							{
								PONetAmount += lineItemRow.Total;
							}
						}

						if (ReturnChange == true)
						{
							header.TargetVal = PONetAmount;
						}
					}
				}

				// Assigned users are the registered users behind this PO's links, each listed
				// once. Users no longer in the system are skipped.
				UserDS.UserPORow[] userPORows = cachedData.UserPO.Select($"PONumber = '{PONumber}'") as UserDS.UserPORow[];
				assignedTo = new BLayerCommon.UserProfile.tblUserDataTable();
				if (userPORows != null)
				{
					foreach (UserDS.UserPORow userPORow in userPORows)
					{
                        if (LookupCache.IsRegisteredUserStillInSystem(userPORow.UserId))
						{
						    BLayerCommon.UserProfile.tblUserRow user = LookupCache.GetRegisteredUser(userPORow.UserId);
						    if (assignedTo.Select($"UserId={user.UserId}").GetLongLength(0) == 0)
						    {
                                assignedTo.ImportRow(user);
						    }
						}
					}
				}

				if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.AdminsCanViewAllPOs) == false)
				{
					// Admins and power users, and users linked to the PO, pass; anyone else is
					// refused while AdminsCanViewAllPOs is off.
					if (isAdminOrPowerUser == false && assignedTo.Select($"UserId={userId}").GetLongLength(0) == 0)
					{
						// Current User is not assigned to this item and not an admin - stop the search
						return false;
					}
				}

				// A PO missing from the cache returns false even when the user check passed.
				if (header != null)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
            
			// Before the first load completes nothing is read from the cache.
			header = null;
			lineItem = null;
			assignedTo = null;

			return false;
		}

		/// <summary>
		/// Copies the user's unapproved linked POs and their items out of the cache, each PO once
		/// although it may be linked through several release pairs. Returns false while the first
		/// load is running or when the user has none. Locks are taken UserPO first, then Header.
		/// </summary>
		public static bool GetUsersPurchaseOrders(int userId, out UserDS.HeaderDataTable header, out UserDS.LineItemDataTable lineItem)
		{
			if (Loaded == false || cachedData == null)
			{
				// Still in first load process - cant guarantee the data is complete
				header = null;
				lineItem = null;
				return false;
			}

			header = new UserDS.HeaderDataTable();
			lineItem = new UserDS.LineItemDataTable();

			lock (cachedData.UserPO) 
			{
				foreach (UserDS.UserPORow userPOR in cachedData.UserPO.Select($"UserId = {userId} and IsApproved <> true"))
				{
					lock (cachedData.Header)
					{
						foreach (UserDS.HeaderRow headerRow in cachedData.Header.Select($"PONumber = '{userPOR.PONumber}'"))
						{
							// The check on the output table keeps a PO linked by several pairs
							// from being copied twice.
							if (header.Select($"PONumber = '{userPOR.PONumber}'").Length == 0)
							{
								header.ImportRow(headerRow);
								foreach (UserDS.LineItemRow itemRow in cachedData.LineItem.Select($"PONumber = '{userPOR.PONumber}'"))
								{
									lineItem.ImportRow(itemRow);
								}
							}
						}
					}
				}
			}
			return header.Count > 0;
		}

		/// <summary>
		/// The same as GetUsersPurchaseOrders, but over the unapproved links of every user.
		/// </summary>
		public static bool GetAllPurchaseOrders(out UserDS.HeaderDataTable header, out UserDS.LineItemDataTable lineItem)
		{
			if (Loaded == false || cachedData == null)
			{
				// Still in first load process - cant guarantee the data is complete
				header = null;
				lineItem = null;
				return false;
			}

			header = new UserDS.HeaderDataTable();
			lineItem = new UserDS.LineItemDataTable();

			lock (cachedData.UserPO) 
			{
				foreach (UserDS.UserPORow userPOR in cachedData.UserPO.Select("IsApproved <> true"))
				{
					lock (cachedData.Header)
					{
						foreach (UserDS.HeaderRow headerRow in cachedData.Header.Select($"PONumber = '{userPOR.PONumber}'"))
						{
							if (header.Select($"PONumber = '{userPOR.PONumber}'").Length == 0)
							{
								header.ImportRow(headerRow);
								foreach (UserDS.LineItemRow itemRow in cachedData.LineItem.Select($"PONumber = '{userPOR.PONumber}'"))
								{
									lineItem.ImportRow(itemRow);
								}
							}
						}
					}
				}
			}
			return header.Count > 0;
		}

		/// <summary>
		/// Rejects a PO in SAP under the user's own credentials, after checking it is neither
		/// approved nor rejected already. IsRejectedInSAP throws when SAP has no such PO, and that
		/// exception is not caught here. On success the method optionally emails the creator, drops
		/// the PO from the cache, writes the audit entry and returns true with an empty response.
		/// </summary>
		public bool RejectPurchaseOrder(string PONumber, out List<ValidationMsg> response, string username, string pwd, string firstName, string lastName, int userId, SAPSettings.AuthMethod approveMethod, HttpRequest request, Channel channel, string comments)
		{
			response = new List<ValidationMsg>();

			Log log = new Log();

			if (IsPOApprovedInSAP(PONumber))
			{
				response.Add(new ValidationMsg(ExpressPO_BLayer.RejectPurchaseOrder, EventLogEntryType.Error, ExpressPO_BLayer.ThisPurchaseOrderIsAlreadyApproved));
				return false;
			}

			if (IsRejectedInSAP(PONumber))
			{
				response.Add(new ValidationMsg(ExpressPO_BLayer.RejectPurchaseOrder, EventLogEntryType.Error, ExpressPO_BLayer.ThisPurchaseOrderIsAlreadyRejected));
				return false;
			}

			try
			{
				po_reject.po_reject rejectPo = new po_reject.po_reject(new SAPSettings().GetAuthorisationConnectionString(approveMethod, username, pwd, request));
				po_reject.BAPIRET2 reponseFromSap = new po_reject.BAPIRET2();

				po_reject.TLINE_T comments1 = new po_reject.TLINE_T();
                // With UseCommentLog on, the comment is sent as lines of 132 characters; otherwise
                // no comment lines are sent.
                if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.UseCommentLog))
                {
                    foreach (string rejectline in UtilityHelper.SplitByLength(comments, 132))
                        {
                            po_reject.TLINE comments2 = new po_reject.TLINE();
                            comments2.Tdformat = string.Empty;
                            comments2.Tdline = rejectline;
                            comments1.Add(comments2);
                        }
                }


				rejectPo.Z_10ss_Po_Reject(PONumber, ref reponseFromSap, ref comments1);

				// Only a return of type E counts as failure.
				if (reponseFromSap.Type == "E")
				{
					response.Add(new ValidationMsg(ExpressPO_BLayer.RejectPurchaseOrder, EventLogEntryType.Error, reponseFromSap.Message));
					logger.Log(LogLevel.Error, "( " + reponseFromSap.Id + " ) - " + reponseFromSap.Message);
					return false;
				}
			}
			catch (SAP.Connector.RfcCommunicationException ex)
			{
				response.Add(new ValidationMsg(ExpressPO_BLayer.RejectPurchaseOrder, EventLogEntryType.Error, ExpressPO_BLayer.CannotConnectToSAPPleaseCheckYourNetworkAndConnectionSettings));
				logger.ErrorException(ex.Message, ex);
				return false;
			}
			catch (SAP.Connector.RfcLogonException ex)
			{
				response.Add(new ValidationMsg(ExpressPO_BLayer.RejectPurchaseOrder, EventLogEntryType.Error, ExpressPO_BLayer.LogonException + ex.Message));
				logger.ErrorException(ex.Message, ex);
				return false;
			}
			catch (SAP.Connector.RfcAbapException ex)
			{
				string error = ExpressPO_BLayer.AnABAPExceptionOccurred + (ex.Message == string.Empty ? "Unknown Error" : ex.Message);
				response.Add(new ValidationMsg(ExpressPO_BLayer.RejectPurchaseOrder, EventLogEntryType.Error, error));
				logger.Info(ex.Message, ex);
				return false;
			}
			catch (Exception err)
			{
				string error = "Exception - " + err.Message;
				response.Add(new ValidationMsg(ExpressPO_BLayer.RejectPurchaseOrder, EventLogEntryType.Error, error));
				logger.ErrorException(error, err);
				return false;
			}


			// Send Notifications
			if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.SendCreatorConfirmations))
			{
				// The header is looked up before the cache rows below are removed, so the email
				// can still use it.
				UserDS.HeaderRow header = cachedData.Header.FindByPONumber(PONumber);

				Email email = new Email();
				email.SendCreatorConfirmationEmail(firstName, lastName, header, comments, false);
			}

			// Remove the Header and UserPO records from the cache
			for (int tempCounter = cachedData.Header.Rows.Count - 1; tempCounter >= 0; tempCounter--)
			{
                // The loop walks backwards so RemoveAt does not skip rows.
                lock (cachedData.Header) 
				{
					if (((UserDS.HeaderRow)cachedData.Header.Rows[tempCounter]).PONumber == PONumber)
					{
						cachedData.Header.Rows.RemoveAt(tempCounter);
					}
				}
			}

			// Log to the audit trail
			log.LogRejection(PONumber, string.Empty, username, firstName, lastName, channel.ToString(), approveMethod, comments);

			// Success
			response.Clear();
			return true;
		}

		/// <summary>
		/// Approves each PO with the release codes this user may use. It stops at the first failure
		/// and adds one message per SAP return row, prefixed with the PO number; POs later in the
		/// list are not attempted, and earlier approvals stand.
		/// </summary>
		public bool ApprovePurchaseOrderList(List<string> PONumberList, string username, string pwd, string firstName, string lastName, int userId, SAPSettings.AuthMethod approveMethod, HttpRequest request, string comments, Channel channel, bool isAdminOrPowerUser, ref List<ValidationMsg> msgs)
		{
			foreach (string PONumber in PONumberList)
			{
                List<string> releaseCodes = GetAllowableApproveReleaseCodes(PONumber, userId, isAdminOrPowerUser);
            
				ReleasePO.BAPIRETURNTable response = new ReleasePO.BAPIRETURNTable();

                if (!ApprovePurchaseOrder(PONumber, ref response, username, pwd, firstName, lastName, userId, approveMethod, request, channel, comments, isAdminOrPowerUser, releaseCodes))
				{
					foreach (ReleasePO.BAPIRETURN error in response)
					{
						string errorCode = (!string.IsNullOrEmpty(error.Code) ? ("(" + error.Code + ") ") : string.Empty) + error.Message;
						msgs.Add(new ValidationMsg("Approval", EventLogEntryType.Error, "Purchase Order #" + PONumber + " approval failed. " + errorCode));
					}
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Releases the PO in SAP with each given release code under the user's credentials,
		/// retrying once when SAP reports the PO locked, and marks the matching cached links
		/// approved. Returns true when every attempted code succeeded, or when
		/// IgnoreTmpErrorPOReleaseNonIE is on and at least one did. Early returns cover a PO with
		/// no cached links, one already approved (its links are then marked approved) or rejected,
		/// and any exception from the release call.
		/// </summary>
		public bool ApprovePurchaseOrder(string PONumber, ref ReleasePO.BAPIRETURNTable response, string username, string pwd, string firstName, string lastName, int userId, SAPSettings.AuthMethod approveMethod, HttpRequest request, Channel channel, string comments, bool isAdminOrPowerUser, List<string> releaseCodes)
		{
			string po_indicator = null;
			string po_status = null;
			int apiReturnCode = 0;
			bool final = true;
			bool releasedByIndicator = false;

			// Load this PO's UserPO rows while we are working on it so we dont have to keep locking
			UserDS.UserPORow[] userPORows = cachedData.UserPO.Select($"PONumber = '{PONumber}'") as UserDS.UserPORow[];

			if (userPORows == null || userPORows.LongLength == 0)
			{
				response.Add(new ReleasePO.BAPIRETURN() { Type = "E", Message = ExpressPO_BLayer.PurchaseOrderNotFoundItMayHaveBeenRejectedOrApprovedByAnotherUser });
				return false;
			}

			if (IsPOApprovedInSAP(PONumber))
			{
                lock (cachedData.Header) 
				{
					foreach (UserDS.UserPORow userPORow in userPORows)
					{
						if (userPORow.IsApproved == false)
						{
							userPORow.IsApproved = true;
						}
					}
				}

				response.Add(new ReleasePO.BAPIRETURN() { Type = "E", Message = ExpressPO_BLayer.ThisPurchaseOrderHasAlreadyBeenApproved });
				return false;
			}

			if (IsRejectedInSAP(PONumber))
			{
				response.Add(new ReleasePO.BAPIRETURN() { Type = "E", Message = ExpressPO_BLayer.ThisPurchaseOrderHasAlreadyBeenRejected });
				return false;
			}
			
			
			// Possible multiple release locations
            long ApprovedReleaseCodeCount = 0;
            // releaseCodesApproved holds the codes released successfully. errorReleaseCodes holds
            // every code that is finished, whether by success or by a tolerated error, and those
            // codes are skipped on later passes.
            List<string> releaseCodesApproved = new List<string>();
            List<string> errorReleaseCodes = new List<string>();

			ReleasePO.ReleasePO releasePo = new ReleasePO.ReleasePO(new SAPSettings().GetAuthorisationConnectionString(approveMethod, username, pwd, request));
   
            bool ignoreERROR = SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.IgnoreTmpErrorPOReleaseNonIE);
            // lockedRel is set after the first locked reply (ME006) to force one more pass; a
            // second locked reply clears it.
            bool lockedRel = false;
            bool triedApproving;
		
			// Each pass tries the unfinished codes. The loop repeats while some codes are
			// unfinished and the last pass finished at least one, or while a lock retry is
			// pending. Example: codes A and B; A succeeds and B gets ME006 → sleep, then a second
			// pass skips A and retries B; if B is locked again, lockedRel is cleared, nothing is
			// finished, and the loop ends with final false.
			do
			{
				triedApproving = false;
				response.Clear();

				// Loop thru release/ap groups and try and approve
				foreach (string releaseCode in releaseCodes)
				{
					// Once SAP reports the PO fully released, through the indicator from an
					// earlier release or through the query, all links are marked approved and the
					// loop ends. If no code was released in this call, the result is an
					// already-approved error; otherwise it is success.
					if (releasedByIndicator || IsPOApprovedInSAP(PONumber) == true)
					{
                        lock (cachedData.Header) 
						{
							foreach (UserDS.UserPORow userPORow in userPORows)
							{
								if (userPORow.IsApproved == false)
								{
									userPORow.IsApproved = true;
								}
							}
						}

						if (ApprovedReleaseCodeCount == 0)
						{
							final = false;
							response.Add(new ReleasePO.BAPIRETURN() { Type = "E", Message = string.Format(ExpressPO_BLayer.PurchaseOrder0HasAlreadyBeenApproved, PONumber) });
						}
						else
						{
							//some release codes were approved so make sure that overall result is positive
							response.Clear();
							final = true;
						}

						// Setting the count to the number of codes ends the do-while.
						ApprovedReleaseCodeCount = releaseCodes.Count;

						break;
					}
                    // Codes already finished on an earlier pass are not sent again.
                    if (!errorReleaseCodes.Contains(releaseCode))
                    {
                        try
                        {
                            // testRun is X when the BapiTestRun setting is on.
                            string testRun = SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.BapiTestRun) ? "X" : string.Empty;
                            // With the custom approval setting on, the release goes through the
                            // ZFM_BAPI_PO_RELEASE function module on the user's RFC destination,
                            // and its RETURN rows are copied into response. Otherwise the standard
                            // release BAPI fills response.
                            if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.GCCustomApprovalGeeLong))
                            {
                                logger.Debug("Begin Braberia Custom Approval");
                                logger.Debug("Begin Braberia Custom Approval. Begin initialisation of ZFM_BAPI_PO_RELEASE");
                                IRfcFunction function = SAPSettings.GetRfcDestination.Repository.CreateFunction("ZFM_BAPI_PO_RELEASE");
                                logger.Debug("Braberia Custom Approval. Finish initialisation of ZFM_BAPI_PO_RELEASE");
                                // set parameters
                                function.SetValue("PURCHASEORDER", PONumber);
                                function.SetValue("PO_REL_CODE", releaseCode);
                                logger.Debug("Braberia Custom Approval. Start call of ZFM_BAPI_PO_RELEASE");
                                function.Invoke( new SAPSettings().GetUserRfcDestination(approveMethod, username, pwd, request));
                                logger.Debug("Braberia Custom Approval. Finish call of ZFM_BAPI_PO_RELEASE");

                                // read response
                                po_indicator = function.GetString("REL_INDICATOR_NEW");
                                po_status = function.GetString("REL_STATUS_NEW");
                                apiReturnCode = function.GetInt("RET_CODE");
                                IRfcTable bapiReturnTable = function.GetTable("RETURN");
                                logger.Debug("Braberia Custom Approval. Read Response values of ZFM_BAPI_PO_RELEASE");
                                foreach (IRfcStructure row in bapiReturnTable)
                                {
                                    ReleasePO.BAPIRETURN resultRow = new ReleasePO.BAPIRETURN();
                                    resultRow.Code = row.GetString("CODE");
                                    resultRow.Message = row.GetString("MESSAGE");
                                    resultRow.Type = row.GetString("TYPE");
                                    response.Add(resultRow);
                                    logger.Debug("Braberia Custom Approval. Load a row of SAP response completed. Code - " + resultRow.Code );
                                }
                            }
                            else
                            {
                                releasePo.Bapi_Po_Release(testRun, releaseCode, PONumber, string.Empty, ref po_indicator, ref po_status, ref apiReturnCode, ref response);
                            }
                          

                            //if Commit mode is switch on then commit the change to SAP
                            if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.BapiTestRun) && !SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.GCCustomApprovalGeeLong))
                            {
                                logger.Debug("Approve PO - before committing approval");
                                bool commitSapResult = releasePo.CommitWork();
                                logger.Debug("Approve PO - after committing approval. Result = " + commitSapResult);
                                // A failed commit returns false at once, leaving any later codes
                                // untried.
                                if (!commitSapResult)
                                {
                                    logger.Error("error committing PO approval PO# " + PONumber);
                                    response.Add(new ReleasePO.BAPIRETURN() { Type = "E", Message = "Error committing PO approval PO# " + PONumber});
                                    return false;
                                }
                            }

                            if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.UseReleaseInd))
                            {
                                logger.Debug("ApprovePurchaseOrder - using NEW UseReleaseInd method to determine approval");

                                // The new release indicator from this call decides whether the PO
                                // is now fully released; the check at the top of the next code
                                // then ends the loop.
                                releasedByIndicator = new LookupCacheReleaseCodes().IsReleasedByIndicator(po_indicator);
                            }

                            // Counts as successful until an E row is found below.
                            final = true;
                        }
                        catch (SAP.Connector.RfcCommunicationException ex)
                        {
                            response.Add(new ReleasePO.BAPIRETURN() { Type = "E", Message = ExpressPO_BLayer.CannotConnectToSAPPleaseCheckYourNetworkAndConnectionSettings });
                            logger.Warn(response[response.Count - 1].Message, ex);
                            return false;
                        }
                        catch (SAP.Connector.RfcLogonException ex)
                        {
                            response.Add(new ReleasePO.BAPIRETURN() { Type = "E", Message = ex.Message });
                            logger.Warn(response[response.Count - 1].Message, ex);
                            return false;
                        }
                        catch (SAP.Connector.RfcAbapException ex)
                        {
                            // ABAP exceptions from the release call are mapped by name to readable
                            // messages, and any other name is passed through.
                            ReleasePO.BAPIRETURN resultRow = new ReleasePO.BAPIRETURN();
                            resultRow.Type = "E";
                            if (ex.Message == "ENQUEUE_FAIL")
                            {
                                resultRow.Message = ExpressPO_BLayer.ThisPurchaseOrderIsBlockedENQUEUEFAIL;
                            }
                            else if (ex.Message == "AUTHORITY_CHECK_FAIL")
                            {
                                resultRow.Message = ExpressPO_BLayer.NoAuthorizationToReleaseAUTHORITYCHECKFAIL;
                            }
                            else if (ex.Message == "DOCUMENT_NOT_FOUND")
                            {
                                resultRow.Message = ExpressPO_BLayer.PurchaseOrderNotFoundDOCUMENTNOTFOUND;
                            }
                            else if (ex.Message == "PREREQUISITE_FAIL")
                            {
                                resultRow.Message = ExpressPO_BLayer.ReleasePrerequisiteNotSatisfiedPREREQUISITEFAIL;
                            }
                            else if (ex.Message == "RELEASE_ALREADY_POSTED")
                            {
                                resultRow.Message = ExpressPO_BLayer.ReleaseAlreadyEffectedRELEASEALREADYPOSTED;
                            }
                            else if (ex.Message == "RESPONSIBILITY_FAIL")
                            {
                                resultRow.Message = ExpressPO_BLayer.ResponsibilityForReleaseMissingRESPONSIBILITYFAIL;
                            }
                            else
                            {
                                resultRow.Message = ExpressPO_BLayer.AnABAPExceptionOccurred + (ex.Message == string.Empty ? ExpressPO_BLayer.UnknownError : ex.Message);
                            }
                            response.Add(resultRow);
                            logger.ErrorException(response[response.Count - 1].Message, ex);
                            return false;
                        }
                        catch (Exception ex)
                        {
                            response.Add(new ReleasePO.BAPIRETURN() { Type = "E", Message = "Exception - " + ex.Message });
                            logger.ErrorException(response[response.Count - 1].Message, ex);
                            return false;
                        }

                        // Always check the error even if it passes the above tests
                        bool locked = false;
                        // Every E row fails this code, and the code is appended to its message.
                        // ME103 makes the code count as finished without success. ME006 starts one
                        // sleep-and-retry pass, as described at the loop.
                        foreach (ReleasePO.BAPIRETURN resultRow in response)
                        {
                            if (resultRow.Type == "E")
                            {
                                resultRow.Message += ". Code = " + releaseCode;
                                logger.Debug(string.Format(ExpressPO_BLayer.ErrorReturnedFromSAPWhileReleasingPO0, PONumber) + " - (" + resultRow.Code + ") " + resultRow.Message);
                                switch (resultRow.Code)
                                {
                                    case "ME103":
                                        locked = true;
                                        break;

                                    case "ME006": // PO is locked
                                        if (!lockedRel)
                                        {
                                            // The pause before the retry comes from the
                                            // PoLockRetrySleepMilliseconds setting.
                                            Thread.Sleep(SystemSetting.GetSetting(SystemSetting.SettingKeyInt.PoLockRetrySleepMilliseconds));
                                            logger.Info("Locked PO - will try again once " + resultRow.Message);
                                            lockedRel = true;
                                            triedApproving = false;
                                        }
                                        else
                                        {
                                            lockedRel = false;
                                        }
                                        break;
                                }
                                // With IgnoreTmpErrorPOReleaseNonIE on and some code already
                                // released, any error is treated like ME103.
                                if (ignoreERROR && releaseCodesApproved.Count > 0)
                                    locked = true;
                                final = false;
                            }

                        }

                        // A finished code is not retried, and its links are marked approved even
                        // when it finished with a tolerated error.
                        if (final || locked)
                        {
                            errorReleaseCodes.Add(releaseCode);
                            lockedRel = false;
                            lock (cachedData.Header)
                            {
                                foreach (UserDS.UserPORow userPORow in userPORows)
                                {
                                    if (userPORow.IsApproved == false && releaseCode == userPORow.ReleaseCode)
                                    {
                                        userPORow.IsApproved = true;
                                    }
                                }
                            }

                            if (final == true)
                            {
                                releaseCodesApproved.Add(releaseCode);
                                
                                logger.Info(string.Format("Purchase Order - {0} approved with Release Code - {1}", PONumber, releaseCode));
                                // Add to Audit trail for this release code
                                Log log = new Log();
                                // The audit entry is written once per release code that succeeded.
                                log.LogApproval(PONumber, string.Empty, string.Empty, releaseCode, username, firstName, lastName, channel.ToString(), approveMethod, comments);

                                // Errors may be returned even if a PO is approved, as part of the
                                // multistep processing is handled in SAP. Therefore once it is approved,
                                // any messages are cleared
                                response.Clear();
                                
                            }

                            triedApproving = true;
                            ApprovedReleaseCodeCount += 1;
                        }
                    }
                }
			}
            while (ApprovedReleaseCodeCount < releaseCodes.Count && triedApproving == true || lockedRel);


			releasePo.Connection.Close();
			releasePo.Dispose();

			// Send Notifications
			if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.SendCreatorConfirmations))
			{
				// Only send creator email if the PO is finally approved.
				if(releasedByIndicator || IsPOApprovedInSAP(PONumber) == true)
				{
					// The creator email goes out only when SAP reports the PO fully released, and
					// then every link of the PO is marked approved.
					UserDS.HeaderRow header = cachedData.Header.FindByPONumber(PONumber);

					Email email = new Email();
					email.SendCreatorConfirmationEmail(firstName, lastName, header, comments, true);

                    lock (cachedData.Header) 
					{
						foreach (UserDS.UserPORow userPORow in userPORows)
						{
							if (userPORow.IsApproved == false)
							{
								userPORow.IsApproved = true;
							}
						}
					}
				}
				else
				{
					logger.Debug(string.Format("No email sent to creator as it is not yet released - PO Number # {0}", PONumber));
				}
			}

            if (final == false)
            {
                // With the ignore setting on and at least one code released, the remaining errors
                // are dropped and the call succeeds; otherwise each error row is logged as a
                // warning.
                if(ignoreERROR && releaseCodesApproved.Count > 0)
                {
                    response.Clear();
                    final = true;
                }
                else
                foreach (ReleasePO.BAPIRETURN resultRow in response)
                {
                    logger.Warn("Error returned while releasing PO# " + PONumber + " - (" + resultRow.Code + ") " + resultRow.Message);
                }
            }
			return final;
		}

        /// <summary>
        /// Collects the unapproved release codes of the PO's cached links that the user may
        /// release, without duplicates and in link order. Admins and power users get all of them;
        /// others get those of their own links and of links of users who delegated to them. A PO
        /// with no cached links gives an empty list.
        /// </summary>
        public static List<string> GetAllowableApproveReleaseCodes(string PONumber, int userId, bool isAdminOrPowerUser)
        {
            List<string> releaseCodes = new List<string>();
            UserDS.UserPORow[] userPORows = cachedData.UserPO.Select($"PONumber = '{PONumber}'") as UserDS.UserPORow[];
            UserProfile.tblUserDelegationDataTable userDelegatedList = new UserDelegation().GetByDelegatedUserId(userId);
           if (userPORows == null)
            {
                return new List<string>();
            }
            foreach (UserDS.UserPORow userPORow in userPORows)
            {
                if (isAdminOrPowerUser || DoesUserHaveRightsToApprove(userPORow, userId, userDelegatedList))
                {
                    if (!releaseCodes.Contains(userPORow.ReleaseCode) && (userPORow.IsApproved == false))
                    {
                        releaseCodes.Add(userPORow.ReleaseCode);
                    }
                }
            }
            return releaseCodes;
        }

		/// <summary>
		/// Resets the PO's release in SAP for each code, in reverse order, under the user's
		/// credentials. The caller's releaseCodes list is reversed in place. response must come in
		/// empty, since any entry in it after the first reset makes the method return false. After
		/// each successful reset, the PO's links and header are dropped from the cache, the reset
		/// is logged and, if configured, the creator is emailed.
		/// </summary>
		public bool CancelApproval(string PONumber, UserDS.HeaderRow header, ref List<ValidationMsg> response, string username, string pwd, string firstName, string lastName, int userId, SAPSettings.AuthMethod approveMethod, HttpRequest request, Channel channel, string comments, bool isAdminOrPowerUser, List<string> releaseCodes)
		{


			if (IsRejectedInSAP(PONumber))
			{
				response.Add(new ValidationMsg("CancelApproval", EventLogEntryType.Error, "This purchase order has already been rejected"));
				return false;
			}

			Log log = new Log();

			// We are supposed to cancel in reverse order
			releaseCodes.Reverse();

			// Cancel release for any of the release codes
			foreach (string releaseCode in releaseCodes)
			{
				try
				{
					// Use function module so that error list is returned
					IRfcFunction function = SAPSettings.GetRfcDestination.Repository.CreateFunction("BAPI_PO_RESET_RELEASE");
					function.SetValue("PURCHASEORDER", PONumber);
					function.SetValue("PO_REL_CODE", releaseCode);
                    function.SetValue("USE_EXCEPTIONS", "X");
                    function.Invoke(new SAPSettings().GetUserRfcDestination(approveMethod, username, pwd, request));

					// read response
					IRfcTable bapiReturnTable = function.GetTable("RETURN");
					// Only TYPE E rows are reported; each is added to response and logged with its
					// code.
					foreach (IRfcStructure row in bapiReturnTable)
					{

						if (row.GetString("TYPE") == "E")
						{
							response.Add(new ValidationMsg("CancelRelease", EventLogEntryType.Error, row.GetString("MESSAGE")));
                            logger.Error("Error calling BAPI_PO_RESET_RELEASE - Error Code = " + row.GetString("CODE") + ", Error Message + " + row.GetString("MESSAGE"));
						}
					}

					if (response.Count > 0)
					{
						return false;
					}
					else
					{
                        // Links go first, under the UserPO lock, then the header rows; both loops
                        // walk backwards so RemoveAt does not skip rows.
                        lock (cachedData.UserPO) 
						{
							// Remove from Cache all POs
							for (int tempCounter = cachedData.UserPO.Rows.Count - 1; tempCounter >= 0; tempCounter--)
							{
								if (((UserDS.UserPORow)cachedData.UserPO.Rows[tempCounter]).PONumber == PONumber)
								{
									cachedData.UserPO.Rows.RemoveAt(tempCounter);
								}
							}
						}

						for (int tempCounter = cachedData.Header.Rows.Count - 1; tempCounter >= 0; tempCounter--)
						{
							lock (cachedData.Header) 
							{
								if (((UserDS.HeaderRow)cachedData.Header.Rows[tempCounter]).PONumber == PONumber)
								{
									cachedData.Header.Rows.RemoveAt(tempCounter);
								}
							}
						}

						// Log to table
						log.LogCancelRelease(PONumber, string.Empty, releaseCode, username, firstName, lastName, channel.ToString(), approveMethod, comments);


						// Send Notifications
						if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.SendCreatorConfirmations))
						{
							Email email = new Email();
							email.SendCreatorCancelApprovalConfirmationEmail(releaseCodes, firstName, lastName, header, comments);
						}
					}
				}
				catch (SAP.Middleware.Connector.RfcCommunicationException ex)
				{
					ValidationMsg error = new ValidationMsg("CancelApproval", EventLogEntryType.Error, "Cannot connect to SAP. Please check your network and connection settings.");
					response.Add(error);
					logger.Warn(ex.Message, ex);
					return false;
				}
				catch (SAP.Middleware.Connector.RfcLogonException ex)
				{
					ValidationMsg error = new ValidationMsg("CancelApproval", EventLogEntryType.Error, ex.Message);
					response.Add(error);
					logger.Warn(ex.Message, ex);
					return false;
				}
				catch (SAP.Middleware.Connector.RfcAbapException ex)
				{
					// ABAP exceptions are mapped by name to fixed English messages, and any other
					// name is passed through.
					string errorMsg = string.Empty;
					if (ex.Message == "ENQUEUE_FAIL")
					{
						errorMsg = "This Purchase Order is blocked. (ENQUEUE_FAIL)."; 
					}
					else if (ex.Message == "AUTHORITY_CHECK_FAIL")
					{
						errorMsg = "No Authorization to Release (AUTHORITY_CHECK_FAIL).";
					}
					else if (ex.Message == "DOCUMENT_NOT_FOUND")
					{
						errorMsg = "Purchase Order not found (DOCUMENT_NOT_FOUND).";
					}
					else if (ex.Message == "PREREQUISITE_FAIL")
					{
						errorMsg = "Release Prerequisite Not Satisfied (PREREQUISITE_FAIL).";
					}
					else if (ex.Message == "RELEASE_ALREADY_POSTED")
					{
						errorMsg = "Release Already Effected (RELEASE_ALREADY_POSTED).";
					}
					else if (ex.Message == "RESPONSIBILITY_FAIL")
					{
						errorMsg = "Responsibility for Release Missing (RESPONSIBILITY_FAIL).";
					}
					else
					{
						errorMsg = "An ABAP exception occurred - " + (ex.Message == string.Empty ? "Unknown Error" : ex.Message);
					}
					ValidationMsg error = new ValidationMsg("CancelApproval", EventLogEntryType.Error, errorMsg);
					response.Add(error);
					logger.ErrorException(ex.Message, ex);
					return false;
				}
				catch (Exception ex)
				{
					ValidationMsg error = new ValidationMsg("CancelApproval", EventLogEntryType.Error, ex.Message);
					response.Add(error);
					logger.ErrorException(ex.Message, ex);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// True when the link belongs to the user, or when the user's delegation table has a row
		/// whose PrimaryUserId is the link's user.
		/// </summary>
		private static bool DoesUserHaveRightsToApprove(UserDS.UserPORow userPO, int userId, UserProfile.tblUserDelegationDataTable userDelegatedList)
		{
			bool result = false;

			// CHECK1: Check whether this user is assigned to this PO
			if (userPO.UserId == userId)
				result = true;

			// CHECK2: Check to see whether this user is a delegate and has rights to approve this purchase order
			else if (userDelegatedList.Select("PrimaryUserId=" + userPO.UserId) != null && userDelegatedList.Select("PrimaryUserId=" + userPO.UserId).GetLongLength(0) != 0)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Reads PROCSTAT for one PO from EKKO and compares it with the configured rejected code.
		/// Single quotes in the PO number are doubled for the query. A rejected PO's header is also
		/// dropped from the cache. Throws when SAP returns no row.
		/// </summary>
		public bool IsRejectedInSAP(string PONumber)
		{
			bool result = false;

            // List of fields to return from RFC
            List<string> FieldsList = new List<string>();

            FieldsList.Add("EBELN");
            FieldsList.Add("PROCSTAT");

            //Options
            string Options = "EBELN = '" + (PONumber ?? string.Empty).Replace("'", "''") + "'";
            List<string> OptionsList = new List<string>();
            OptionsList.Add(Options);

            ReadTableHelper readHelper = new ReadTableHelper();

            List<string> rejections = readHelper.CallReadRFCTable("EKKO", FieldsList, OptionsList);

            if (rejections == null || rejections.Count == 0)
			{
				throw new Exception(string.Format(ExpressPO_BLayer.ThisPurchaseOrder0WasNotFoundInTheSystem, PONumber));
			}

            // The row comes back as two fields joined by ~, and the second field is the one
            // compared.
            result = rejections[0].Split('~')[1] == SystemSetting.GetSetting(SystemSetting.SettingKey.ProcStatRejectedCode);


			if (result)
			{
				// The loop walks backwards so RemoveAt does not skip rows; the lock is taken per
				// row.
				for (int tempCounter = cachedData.Header.Rows.Count - 1; tempCounter >= 0; tempCounter--)
				{
					lock (cachedData.Header) 
					{
						if (((UserDS.HeaderRow)cachedData.Header.Rows[tempCounter]).PONumber == PONumber)
						{
							cachedData.Header.Rows.RemoveAt(tempCounter);
						}
					}
				}
			}

			return result;
		}

		public void GetDetails1(string poNumber)
		{
			
		}

		/// <summary>
		/// Emails another user about the PO after checking that the user name exists and has an
		/// email address; either failure returns false with one message.
		/// </summary>
		public static bool Forward(UserProfile.tblUserRow user, string sendToUserName, string comments, UserDS.HeaderRow header, out List<ValidationMsg> errors)
		{

            User forwardTo = new User();
 
			errors = new List<ValidationMsg>();
            if (!forwardTo.Exists(sendToUserName))
            {
                errors.Add(new ValidationMsg("Forward PO"
                    , EventLogEntryType.Error
                    , "User was not found - " + sendToUserName));
                return false;
            }
            UserProfile.tblUserRow toUser = forwardTo.GetByName(sendToUserName);
			// A user with no email address is reported as not registered.
			if (string.IsNullOrEmpty(toUser.EmailAddress))
			{
				errors = new List<ValidationMsg>();
				errors.Add(new ValidationMsg("Forward PO"
					, EventLogEntryType.Error
					, "User " + sendToUserName + " is not registered."));
				return false;
			}
			
			Email email = new Email();
			email.SendForwardEmail(user, toUser, comments, header);

			return true;

		}
	}
}
