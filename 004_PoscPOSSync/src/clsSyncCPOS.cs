/*
 * Moves data between the local POS database and the remote cPOS web API, with one public static
 * method per kind of record. Pull methods GET a JSON list from clsGlobal.CposApi, deserialize it
 * into model objects and write each one through a business-layer object whose SP_STATUS names the
 * database action. Push methods read a DataSet from the business layer, serialize it to JSON, POST
 * it and, on a success status, mark the sent rows with a second SP_STATUS call. Every int method
 * returns 1 when it finished or found nothing to do, and -1 on an unsuccessful status or a caught
 * exception. Only getDispatch and GetStockOut group their writes in a MySqlTransaction.
 * PostSalesInvoice runs PostPatientData first, and PostStoreDetail runs FileUploader for each
 * document before posting the store row.
 */
using Logger;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pos.Bal;
using Pos.Bal.cPOS;
using Pos.Bal.Master;
using Pos.cPOSSync.ViewModel;
using Pos.Model;
using Pos.Model.cPOS;
using Pos.Model.Master;
using System;
using System.Collections.Generic;
using System.Data;
using MySqlConnector;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Windows.Forms;

namespace Pos.cPOSSync
{
    /// <summary>
    /// Holds no instance state: every method is static and creates its own HttpClient and
    /// business-layer objects. The only shared settings read here are clsGlobal.CposApi and
    /// clsGlobal.StoreCode.
    /// </summary>
    public class clsSyncCPOS
    {

        /// <summary>
        /// Pulls the item list and upserts each item through InsertItem. An empty JSON array logs
        /// No Data found and still returns 1, so callers see it as success. A non-success status
        /// falls out of the using block to the -1 return. If the body is the JSON literal null,
        /// DeserializeObject returns null and Any() throws, which the catch turns into -1. Items
        /// are written one at a time with no transaction, so an exception partway leaves the
        /// earlier items written and skips the rest.
        /// </summary>
        public static int getMedicine()
        {
            WriteSyncLog.WriteLog("Start :getMedicine()");
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    //Passing service base url  
                    client.BaseAddress = new Uri(clsGlobal.CposApi);
                    // Clearing the default headers before adding Accept leaves application/json as
                    // the only media type this client asks for.
                    client.DefaultRequestHeaders.Clear();
                    //Define request data format  
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    //Sending request to web api REST service using HttpClient  
                    HttpResponseMessage Res = client.GetAsync("api/medicine/update/itemlist").Result;

                    //Checking the response is successful or not which is sent using HttpClient  
                    if (Res.IsSuccessStatusCode)
                    {
                        //Storing the response details recieved from web api   
                        string res = Res.Content.ReadAsStringAsync().Result;

                        //Deserializing the recieved response
                        List<MedicineMaster> medicine = JsonConvert.DeserializeObject<List<MedicineMaster>>(res);

                        // An empty list is a normal outcome here, not an error: both branches
                        // below return 1.
                        if (medicine.Any())
                        {
                            // Each InsertItem call goes to the database on its own and its result
                            // is not read, so only an exception stops the loop early.
                            foreach (var item in medicine)
                            {
                                InsertItem(item);
                            }
                            WriteSyncLog.WriteLog("Done :getMedicine()");

                            return 1;
                        }
                        else
                        {
                            WriteSyncLog.WriteLog("No Data found :getMedicine()");

                            return 1;
                        }
                    }
                    else
                    {
                        WriteSyncLog.WriteLog("response False:getMedicine()");
                    }
                }

                // Reached only when the status code was not a success. The success branch returns
                // from inside the using block, which still disposes the client on the way out.
                return -1;
            }
            catch (Exception ex)
            {
                WriteSyncLog.WriteLog(ex);
                return -1;
            }
        }

        /// <summary>
        /// Pulls the item-category list and upserts each category with SP_STATUS Sync_InsertUpdate.
        /// The return rules match getMedicine: 1 when written or empty, -1 for an unsuccessful
        /// status or any exception. There is no transaction, so a failure partway leaves earlier
        /// categories in place.
        /// </summary>
        public static int getMedicineCategory()
        {
            WriteSyncLog.WriteLog("Start :getMedicineCategory()");
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    //Passing service base url  
                    client.BaseAddress = new Uri(clsGlobal.CposApi);
                    client.DefaultRequestHeaders.Clear();
                    //Define request data format  
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    //Sending request to web api REST service using HttpClient  
                    HttpResponseMessage Res = client.GetAsync("api/medicine/update/itemcategorylist").Result;

                    //Checking the response is successful or not which is sent using HttpClient  
                    if (Res.IsSuccessStatusCode)
                    {
                        //Storing the response details recieved from web api   
                        string res = Res.Content.ReadAsStringAsync().Result;

                        //Deserializing the recieved response
                        List<MedicineCategory> medicinecategory = JsonConvert.DeserializeObject<List<MedicineCategory>>(res);
                        // A null result from DeserializeObject would make Any() throw here and end
                        // in the catch with -1, while an empty array takes the No Data path and
                        // returns 1.
                        if (medicinecategory.Any())
                        {
                            int Flag = 0;
                            foreach (var item in medicinecategory)
                            {
                                // A new BAL object per category means no property set for one row
                                // is carried into the next call.
                                var objMasterBAl = new clsMedicineCategoryMasterBal();
                                objMasterBAl.SP_STATUS = "Sync_InsertUpdate";
                                // Mcm_ID is always sent as 0, so no local key goes with the row.
                                // The server's last-updated date is stored as Mcm_SyncDt, and the
                                // user is fixed at -1.
                                objMasterBAl.Mcm_ID = 0;
                                objMasterBAl.Mcm_Code = item.Mcm_Code;
                                objMasterBAl.Mcm_Name = item.Mcm_Name;

                                objMasterBAl.Mcm_User = -1;
                                objMasterBAl.Mcm_IsActive = item.Mcm_IsActive;
                                objMasterBAl.Mcm_SyncDt = item.Mcm_LastUpdatedDt;
                                // The return value is discarded. Only an exception here leaves the
                                // loop, sending control to the catch with earlier categories
                                // already written.
                                objMasterBAl.DataOpration(objMasterBAl);
                            }

                            WriteSyncLog.WriteLog("Done :getMedicineCategory()");
                            return 1;
                        }
                        else
                        {
                            WriteSyncLog.WriteLog("No Data found :getMedicineCategory()");
                            return 1;
                        }
                    }
                    else
                    {
                        WriteSyncLog.WriteLog("response False:getMedicineCategory()");
                    }
                }

                return -1;
            }
            catch (Exception ex)
            {
                WriteSyncLog.WriteLog(ex);
                return -1;
            }
        }

        /// <summary>
        /// Follows the same pull-and-upsert path as getMedicineCategory, for the item-group list.
        /// Returns 1 for written or empty data and -1 for an unsuccessful status or any exception.
        /// </summary>
        public static int getMedicineGroup()
        {
            try
            {
                WriteSyncLog.WriteLog("Start :getMedicineGroup()");

                using (HttpClient client = new HttpClient())
                {
                    //Passing service base url  
                    client.BaseAddress = new Uri(clsGlobal.CposApi);
                    client.DefaultRequestHeaders.Clear();
                    //Define request data format  
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    //Sending request to web api REST service using HttpClient  
                    HttpResponseMessage Res = client.GetAsync("api/medicine/update/itemgrouplist").Result;

                    //Checking the response is successful or not which is sent using HttpClient  
                    if (Res.IsSuccessStatusCode)
                    {
                        //Storing the response details recieved from web api   
                        string res = Res.Content.ReadAsStringAsync().Result;

                        //Deserializing the recieved response
                        List<MedicineGroup> medicinegroup = JsonConvert.DeserializeObject<List<MedicineGroup>>(res);

                        // An empty array logs No Data found and returns 1 without touching the
                        // database.
                        if (medicinegroup.Any())
                        {
                            int Flag = 0;
                            foreach (var item in medicinegroup)
                            {
                                var objMasterBAl = new clsMedicineGroupMasterBal();
                                objMasterBAl.SP_STATUS = "Sync_InsertUpdate";
                                objMasterBAl.Mgm_ID = 0;
                                objMasterBAl.Mgm_Code = item.Mgm_Code;
                                objMasterBAl.Mgm_Name = item.Mgm_Name;
                                // Every group is passed with Mgm_ParentId 0, whatever the server
                                // data holds, and with Mgm_ID 0 and user -1.
                                objMasterBAl.Mgm_ParentId = 0;
                                objMasterBAl.Mgm_User = -1;
                                objMasterBAl.Mgm_IsActive = item.Mgm_IsActive;
                                // The server's Mgm_LastUpdatedDt becomes the local sync date for
                                // the group.
                                objMasterBAl.Mgm_SyncDt = item.Mgm_LastUpdatedDt;
                                Flag = objMasterBAl.DataOpration(objMasterBAl);
                            }
                            WriteSyncLog.WriteLog("Done :getMedicineGroup()");

                            return 1;
                        }
                        else
                        {
                            WriteSyncLog.WriteLog("No Data found :getMedicineGroup()");
                            return 1;
                        }
                    }
                    else
                    {
                        WriteSyncLog.WriteLog("response False:getMedicineGroup()");
                    }
                }

                return -1;
            }
            catch (Exception ex)
            {
                WriteSyncLog.WriteLog(ex);
                return -1;
            }
        }

        /// <summary>
        /// Same flow as getMedicine, against the allitemlist endpoint. Both methods write through
        /// InsertItem, so a change to the column mapping there applies to both pulls at once.
        /// </summary>
        public static int getAllMedicine()
        {
            WriteSyncLog.WriteLog("Start :getAllMedicine()");
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    //Passing service base url  
                    client.BaseAddress = new Uri(clsGlobal.CposApi);
                    client.DefaultRequestHeaders.Clear();
                    //Define request data format  
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    //Sending request to web api REST service using HttpClient  
                    HttpResponseMessage Res = client.GetAsync("api/medicine/update/allitemlist").Result;

                    //Checking the response is successful or not which is sent using HttpClient  
                    if (Res.IsSuccessStatusCode)
                    {
                        //Storing the response details recieved from web api   
                        string res = Res.Content.ReadAsStringAsync().Result;

                        //Deserializing the recieved response
                        List<MedicineMaster> medicine = JsonConvert.DeserializeObject<List<MedicineMaster>>(res);
                        // As in getMedicine, an empty array returns 1, and a null body makes Any()
                        // throw into the catch.
                        if (medicine.Any())
                        {
                            clsMedicineMasterBal objMasterBAl = new clsMedicineMasterBal();
                            foreach (var item in medicine)
                            {
                                // Each item is written separately with no transaction; one
                                // exception stops the loop and leaves earlier items stored.
                                InsertItem(item);
                            }
                            WriteSyncLog.WriteLog("Done :getAllMedicine()");
                            return 1;
                        }
                        else
                        {
                            WriteSyncLog.WriteLog("No Data found :getAllMedicine()");
                            return 1;
                        }
                    }
                    else
                    {
                        WriteSyncLog.WriteLog("response False:getAllMedicine()");
                    }
                }

                return -1;
            }
            catch (Exception ex)
            {
                WriteSyncLog.WriteLog(ex);
                return -1;
            }
        }

        /// <summary>
        /// Pulls dispatch invoices for this store and writes each header with its detail lines
        /// inside one MySqlTransaction. A header must come back with a value above 0, and every
        /// detail must also return above 0. The first failure rolls back everything written so far,
        /// including earlier invoices, and returns -1. The commit happens only after all invoices
        /// succeed, so one run stores either the whole list or nothing.
        /// </summary>
        public static int getDispatch()
        {
            WriteSyncLog.WriteLog("Start :getDispatch()");
            // Starts as null so the catch can tell whether a transaction was opened before the
            // failure, and roll back only when one exists.
            MySqlTransaction transaction = null;
            try
            {
                // Declared outside the using block so the list outlives the HttpClient. All the
                // database work below runs after the client has been disposed.
                var deserializedJSonObj = new List<RootObject>();
                using (HttpClient client = new HttpClient())
                {
                    //Passing service base url  
                    client.BaseAddress = new Uri(clsGlobal.CposApi);
                    client.DefaultRequestHeaders.Clear();
                    //Define request data format  
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    //Sending request to web api REST service using HttpClient  
                    HttpResponseMessage Res = client.GetAsync("api/sales/update/invoiceheaderlist?storeCode=" + clsGlobal.StoreCode).Result;

                    //Checking the response is successful or not which is sent using HttpClient  
                    if (Res.IsSuccessStatusCode)
                    {
                        //Storing the response details recieved from web api   
                        string res = Res.Content.ReadAsStringAsync().Result;

                        //Deserializing the recieved response

                        deserializedJSonObj = JsonConvert.DeserializeObject<List<RootObject>>(res);
                    }
                    else
                    {
                        WriteSyncLog.WriteLog("response False:getDispatch()");
                        // Returning here leaves the transaction null, so there is nothing to roll
                        // back.
                        return -1;
                    }

                }

                // An empty list returns 1 without opening a transaction. A null deserialization
                // result would throw here instead, while transaction is still null.
                if (deserializedJSonObj.Any())
                {

                    // The transaction is opened only once there is data, so an empty response
                    // never touches the database.
                    transaction = clsGenericDal.GetTransaction();

                    Decimal headerId = 0;

                    foreach (var poHeaderAndDetails in deserializedJSonObj)
                    {
                        // A new header BAL per invoice; each one receives the shared transaction
                        // in the write call below.
                        var dhBAL = new clsDispatchHeaderBAL();
                        dhBAL.SP_STATUS = "SYNC_HEADER";
                        dhBAL.Sih_Key = poHeaderAndDetails.poHeader.Sih_Key;
                        dhBAL.Sih_Store_Code = poHeaderAndDetails.poHeader.Sih_Store_Code;
                        dhBAL.Sih_No = poHeaderAndDetails.poHeader.Sih_No;
                        dhBAL.Sih_Date = poHeaderAndDetails.poHeader.Sih_Date;
                        dhBAL.Sih_Sales_Order_No = poHeaderAndDetails.poHeader.Sih_Sales_Order_No;
                        dhBAL.Sih_Po_No = poHeaderAndDetails.poHeader.Sih_Po_No;
                        dhBAL.Sih_SubTotal = poHeaderAndDetails.poHeader.Sih_SubTotal;
                        dhBAL.Sih_Total = poHeaderAndDetails.poHeader.Sih_Total;
                        dhBAL.Sih_LastUpdated = poHeaderAndDetails.poHeader.Sih_LastUpdated;
                        dhBAL.Sih_Disc_Per = poHeaderAndDetails.poHeader.Sih_Disc_Per;
                        dhBAL.Sih_DiscAmount = poHeaderAndDetails.poHeader.Sih_DiscAmount;
                        dhBAL.Sih_DueDate = poHeaderAndDetails.poHeader.Sih_DueDate;
                        dhBAL.Sih_Sgst_Amt = poHeaderAndDetails.poHeader.Sih_Sgst_Amt;
                        dhBAL.Sih_Cgst_Amt = poHeaderAndDetails.poHeader.Sih_Cgst_Amt;
                        dhBAL.Sih_Igst_Amt = poHeaderAndDetails.poHeader.Sih_Igst_Amt;
                        dhBAL.Sih_Total_Tax = poHeaderAndDetails.poHeader.Sih_Total_Tax;
                        dhBAL.Sih_Docket_No = poHeaderAndDetails.poHeader.Sih_Docket_No;
                        dhBAL.Sih_Transporter_Name = poHeaderAndDetails.poHeader.Sih_Transporter_Name;
                        dhBAL.Sih_Lr_No = poHeaderAndDetails.poHeader.Sih_Lr_No;
                        dhBAL.Sih_Lr_Date = poHeaderAndDetails.poHeader.Sih_Lr_Date;

                        // Insert the dispatch header
                        headerId = Convert.ToDecimal(dhBAL.DataOperationOut(dhBAL, transaction));



                        // The converted result of DataOperationOut is treated as the header
                        // outcome, and 0 or below counts as a failed insert. For example, a result
                        // of 57 lets the details run, while a result of 0 logs, rolls back and
                        // returns -1.
                        if (headerId > 0)
                        {
                            // Details are written only after their header succeeded, and in the
                            // same transaction, so a header never commits without its lines.
                            foreach (var item in poHeaderAndDetails.poDetails)
                            {
                                var ddBAL = new clsDispatchDetailBAL();
                                ddBAL.SP_STATUS = "SYNC_DETAIL";
                                ddBAL.Sid_Key = item.Sid_Key;
                                ddBAL.Sid_Sih_Key = item.Sid_Sih_Key;
                                ddBAL.Sid_SrNo = item.Sid_SrNo;
                                ddBAL.Sid_Item_Code = item.Sid_Item_Code;
                                ddBAL.Sid_Item_MRP = item.Sid_Item_MRP;
                                ddBAL.Sid_ExpDate = item.Sid_ExpDate;
                                ddBAL.Sid_Qty = item.Sid_Qty;
                                ddBAL.Sid_Item_Rate = item.Sid_Item_Rate;
                                ddBAL.Sid_SubTotal = item.Sid_SubTotal;
                                ddBAL.Sid_Total = item.Sid_Total;
                                ddBAL.Sid_MnfDate = item.Sid_MnfDate;
                                ddBAL.Sid_Disc = item.Sid_Disc;
                                ddBAL.Sid_Key = item.Sid_Key;
                                ddBAL.Sid_DiscAmount = item.Sid_DiscAmount;
                                ddBAL.Sid_Free_Qty = item.Sid_Free_Qty;
                                ddBAL.Sid_UomId = item.Sid_UomId;
                                ddBAL.Sid_Sgst_Per = item.Sid_Sgst_Per;
                                ddBAL.Sid_Cgst_Per = item.Sid_Cgst_Per;
                                ddBAL.Sid_Igst_Per = item.Sid_Igst_Per;
                                ddBAL.Sid_Batch_No = item.Sid_Batch_No;
                                ddBAL.Sid_LastUpdated = item.Sid_LastUpdated;
                                ddBAL.Sid_MnfName = item.Sid_MnfName;
                                // Each detail result must be above 0. One bad line rolls back the
                                // whole transaction, including the headers and lines of earlier
                                // invoices in this run.
                                if (Convert.ToDecimal(ddBAL.DataOpration(ddBAL, transaction)) <= 0)
                                {
                                    WriteSyncLog.WriteLog("Error in Dispatch Item Detail:getDispatch()");
                                    transaction.Rollback();
                                    return -1;
                                }


                            }

                        }
                        else
                        {
                            WriteSyncLog.WriteLog("Error in Dispatch Item Header:getDispatch()");
                            transaction.Rollback();
                            return -1;
                        }
                    }
                    // Commit runs once, after the outer loop, so every invoice in the response is
                    // stored as a single unit.
                    transaction.Commit();
                    WriteSyncLog.WriteLog("Done:getDispatch()");
                    return 1;
                }
                else
                {
                    WriteSyncLog.WriteLog("No Data found :getDispatch()");
                    return 1;
                }
            }
            catch (Exception ex)
            {
                // Rolls back only when the transaction was opened. An exception during the HTTP
                // call or deserialization happens before that point and leaves it null.
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                WriteSyncLog.WriteLog(ex);
                return -1;
            }
        }

        /// <summary>
        /// Pushes locally pending purchase orders. GET_PO_DATA must return a header table and a
        /// detail table, both non-empty, and the two are posted together as one JSON object. After
        /// a success status each header row is marked SYNCH_UPDATE by its Po_Key. If the post
        /// fails, nothing is marked locally and the method returns -1.
        /// </summary>
        public static int PostPurchaseOrder()
        {
            WriteSyncLog.WriteLog("Start :PostPurchaseOrder()");
            try
            {

                // The client is created before the DataSet is read, so it is disposed on every
                // return path, including the no-data path where it is never used.
                using (HttpClient client = new HttpClient())
                {
                    DataSet objDataSet = new DataSet();
                    clsMedicineMasterBal MasterBAl = new clsMedicineMasterBal();
                    MasterBAl.SP_STATUS = "GET_PO_DATA";
                    objDataSet = MasterBAl.GetDataSet(MasterBAl);

                    // Requires at least two tables in the result, because a single table makes
                    // Tables[1] throw and the catch returns -1. Headers without any details count
                    // as no data and return 1.
                    if (objDataSet.Tables[0].Rows.Count > 0 && objDataSet.Tables[1].Rows.Count > 0)
                    {
                        // The table names become the JSON property names. SerializeObject on a
                        // DataSet writes one array per table, for example
                        // {"poHeaders":[{...}],"poDetails":[{...}]}, and that is the body the
                        // endpoint receives.
                        objDataSet.Tables[0].TableName = "poHeaders";
                        objDataSet.Tables[1].TableName = "poDetails";
                        var JSONString = JsonConvert.SerializeObject(objDataSet);

                        //Passing service base url  
                        client.BaseAddress = new Uri(clsGlobal.CposApi);
                        client.DefaultRequestHeaders.Clear();
                        //Define request data format  
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                        // StringContent with UTF-8 and application/json sets the Content-Type of
                        // the request body; the Accept header above only concerns the response.
                        HttpContent content = new StringContent(JSONString, Encoding.UTF8, "application/json");


                        //Sending request to web api REST service using HttpClient  
                        HttpResponseMessage Res = client.PostAsync("api/purchase/insert/po", content).Result;

                        //Checking the response is successful or not which is sent using HttpClient  
                        if (Res.IsSuccessStatusCode)
                        {
                            clsPurchaseOrderBAL objOrderBAL;
                            // Only header rows are marked; their detail rows are not handled
                            // individually here.
                            foreach (DataRow item in objDataSet.Tables[0].Rows)
                            {
                                decimal poKey = Convert.ToDecimal(0);
                                objOrderBAL = new clsPurchaseOrderBAL();
                                objOrderBAL.SP_STATUS = "SYNCH_UPDATE";
                                // Po_Key is read from the same header table that was posted, so
                                // the marked rows are exactly the ones just sent.
                                objOrderBAL.Po_Key = clsConvert.GetType<decimal>(item["Po_Key"].ToString());

                                poKey = (decimal)objOrderBAL.DataOperationOut(objOrderBAL);
                            }
                            WriteSyncLog.WriteLog("Done:PostPurchaseOrder()");

                            return 1;
                        }
                        else
                        {
                            WriteSyncLog.WriteLog("response False:PostPurchaseOrder()");
                        }
                        // Reached only after an unsuccessful status, with no header marked.
                        return -1;
                    }
                    else
                    {
                        WriteSyncLog.WriteLog("No Data found :PostPurchaseOrder()");
                        return 1;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteSyncLog.WriteLog(ex);
                return -1;
            }
        }

        /// <summary>
        /// Pushes the stock rows from GET_STOCK_FOR_SYNCH as a bare JSON array. Unlike the order
        /// and invoice pushes, nothing is marked locally after a success, so each call sends
        /// whatever the procedure returns at that moment. Returns 1 when sent or empty, and -1
        /// otherwise.
        /// </summary>
        public static int PostMedicineStock()
        {
            WriteSyncLog.WriteLog("Start :PostMedicineStock()");
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    DataSet objDataSet = new DataSet();
                    clsOpeningStockBAL objOpeningSignatureBAL = new clsOpeningStockBAL();
                    objOpeningSignatureBAL.SP_STATUS = "GET_STOCK_FOR_SYNCH";
                    objDataSet = objOpeningSignatureBAL.GetDataSet(objOpeningSignatureBAL);

                    // Only the first table is checked; if it is empty, nothing is sent and 1 is
                    // returned.
                    if (objDataSet.Tables[0].Rows.Count > 0)
                    {
                        // Serializing the DataSet and parsing it back extracts just the first
                        // table's array. With the default table name the JSON is {"Table":[...]},
                        // and GetValue("Table") returns the inner array, so the body is
                        // [{...},...] rather than the wrapping object. If the table has another
                        // name, GetValue returns null and the ToString call below throws, which
                        // ends in -1.
                        var JSONString = JsonConvert.SerializeObject(objDataSet);
                        var y = JObject.Parse(JSONString);
                        var t = y.GetValue("Table");

                        //Passing service base url  
                        client.BaseAddress = new Uri(clsGlobal.CposApi);
                        client.DefaultRequestHeaders.Clear();
                        //Define request data format  
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                        // Only the extracted array is sent; any further tables in the DataSet are
                        // left out of the request.
                        HttpContent content = new StringContent(t.ToString(), Encoding.UTF8, "application/json");


                        //Sending request to web api REST service using HttpClient  
                        HttpResponseMessage Res = client.PostAsync("api/medicine/insert/posstock", content).Result;

                        //Checking the response is successful or not which is sent using HttpClient  
                        if (Res.IsSuccessStatusCode)
                        {
                            WriteSyncLog.WriteLog("Done :PostMedicineStock()");
                            return 1;
                        }
                        else
                        {
                            WriteSyncLog.WriteLog("response False:PostPurchaseOrder()");
                        }

                        return -1;
                    }
                    else
                    {
                        WriteSyncLog.WriteLog("No Data found :PostMedicineStock()");
                        return 1;
                    }

                }
            }
            catch (Exception ex)
            {
                WriteSyncLog.WriteLog(ex);
                return -1;
            }
        }

        /// <summary>
        /// Sends patients first, then pushes sales invoices in batches until GET_SI_DATA comes back
        /// empty. Each batch posts headers and details together and, on success, marks every header
        /// SYNCH_UPDATE by Sih_Key. The loop ends only on an empty fetch or a failed post, so each
        /// pass depends on that marking keeping the same rows out of the next fetch. The first
        /// failed post returns -1, leaving earlier batches posted and marked.
        /// </summary>
        public static int PostSalesInvoice()
        {
            try
            {
                // The patient push has its own try, so a failure there is logged and the invoice
                // push still runs. The return value of PostPatientData is not read.
                try
                {
                    PostPatientData();
                }
                catch (Exception ex)
                {
                    WriteSyncLog.WriteLog(ex);
                }


                WriteSyncLog.WriteLog("Start :PostSalesInvoice()");
                bool moreRecord = true;
                // Runs batch by batch. moreRecord is cleared only by an empty fetch, and a failed
                // post leaves the method through return instead.
                while (moreRecord)
                {
                    // A new HttpClient for each batch, disposed at the end of each pass.
                    using (HttpClient client = new HttpClient())
                    {
                        DataSet objDataSet = new DataSet();
                        clsMedicineMasterBal MasterBAl = new clsMedicineMasterBal();
                        MasterBAl.SP_STATUS = "GET_SI_DATA";
                        objDataSet = MasterBAl.GetDataSet(MasterBAl);

                        // A batch with headers but no details is treated the same as no data and
                        // ends the loop.
                        if (objDataSet.Tables[0].Rows.Count > 0 && objDataSet.Tables[1].Rows.Count > 0)
                        {
                            objDataSet.Tables[0].TableName = "PosSalesHeaders";
                            objDataSet.Tables[1].TableName = "PosSalesDetails";
                            var JSONString = JsonConvert.SerializeObject(objDataSet);

                            //Passing service base url  
                            client.BaseAddress = new Uri(clsGlobal.CposApi);
                            // A TimeSpan of -1 millisecond is HttpClient's infinite timeout, so
                            // the post waits as long as the server takes instead of failing after
                            // the default 100 seconds.
                            client.Timeout = new TimeSpan(0, 0, 0, 0, -1);
                            client.DefaultRequestHeaders.Clear();
                            //Define request data format  
                            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                            HttpContent content = new StringContent(JSONString, Encoding.UTF8, "application/json");


                            //Sending request to web api REST service using HttpClient  
                            HttpResponseMessage Res = client.PostAsync("api/sales/insert/possales", content).Result;

                            //Checking the response is successful or not which is sent using HttpClient  
                            if (Res.IsSuccessStatusCode)
                            {
                                clsSalesInvoiceBAL objSalesInvoiceBAL;
                                // Marking runs only after the server accepted the batch, one
                                // update per posted header row.
                                foreach (DataRow item in objDataSet.Tables[0].Rows)
                                {
                                    objSalesInvoiceBAL = new clsSalesInvoiceBAL();
                                    objSalesInvoiceBAL.SP_STATUS = "SYNCH_UPDATE";
                                    objSalesInvoiceBAL.Sih_Key = clsConvert.GetType<decimal>(item["Sih_Key"].ToString());
                                    // Marks the header as synced. The result is not checked, and
                                    // an exception here ends the whole method in the catch with
                                    // -1.
                                    objSalesInvoiceBAL.DataOperationOut(objSalesInvoiceBAL);
                                }
                                // Logs Done for each batch and falls through to the next pass of
                                // the loop instead of returning.
                                WriteSyncLog.WriteLog("Done :PostSalesInvoice()");
                            }
                            else
                            {
                                WriteSyncLog.WriteLog("response False:PostSalesInvoice()");
                                return -1;
                            }
                        }
                        else
                        {
                            WriteSyncLog.WriteLog("No Data found :PostSalesInvoice()");
                            moreRecord = false;
                        }
                    }
                }
                // Reached after an empty fetch ends the loop, whether or not any batch was sent on
                // this call.
                return 1;
            }
            catch (Exception ex)
            {
                WriteSyncLog.WriteLog(ex);
                return -1;
            }
        }

        /// <summary>
        /// Pushes sales returns from GET_SR_DATA in one fetch and post per call. Headers and
        /// details must both be non-empty, they are posted together, and each header is then marked
        /// SYNCH_UPDATE by Srh_Id. Returns 1 when done or empty, and -1 on an unsuccessful status
        /// or an exception.
        /// </summary>
        public static int PostSalesReturn()
        {
            try
            {
                WriteSyncLog.WriteLog("Start :PostSalesReturn()");
                using (HttpClient client = new HttpClient())
                {
                    DataSet objDataSet = new DataSet();
                    clsMedicineMasterBal MasterBAl = new clsMedicineMasterBal();
                    MasterBAl.SP_STATUS = "GET_SR_DATA";
                    objDataSet = MasterBAl.GetDataSet(MasterBAl);

                    // As with the other two-table pushes, a missing second table throws into the
                    // catch, and headers without details return 1 without posting.
                    if (objDataSet.Tables[0].Rows.Count > 0 && objDataSet.Tables[1].Rows.Count > 0)
                    {
                        // These names become the JSON property names of the posted object.
                        objDataSet.Tables[0].TableName = "PosSalesReturnHeaders";
                        objDataSet.Tables[1].TableName = "PosSalesReturnDetails";
                        var JSONString = JsonConvert.SerializeObject(objDataSet);

                        //Passing service base url  
                        client.BaseAddress = new Uri(clsGlobal.CposApi);
                        // Uses the same infinite timeout as PostSalesInvoice. It is set before the
                        // first request because HttpClient does not allow property changes once a
                        // request has been sent.
                        client.Timeout = new TimeSpan(0, 0, 0, 0, -1);
                        client.DefaultRequestHeaders.Clear();
                        //Define request data format  
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                        HttpContent content = new StringContent(JSONString, Encoding.UTF8, "application/json");


                        //Sending request to web api REST service using HttpClient  
                        HttpResponseMessage Res = client.PostAsync("api/sales/insert/possalesreturn", content).Result;

                        //Checking the response is successful or not which is sent using HttpClient  
                        if (Res.IsSuccessStatusCode)
                        {
                            clsSalesReturnBAL objSalesInvoiceBAL;
                            foreach (DataRow item in objDataSet.Tables[0].Rows)
                            {
                                objSalesInvoiceBAL = new clsSalesReturnBAL();
                                objSalesInvoiceBAL.SP_STATUS = "SYNCH_UPDATE";
                                // Srh_Id from the posted header row selects which return to mark.
                                objSalesInvoiceBAL.Srh_Id = clsConvert.GetType<decimal>(item["Srh_Id"].ToString());
                                objSalesInvoiceBAL.DataOperationOut(objSalesInvoiceBAL);
                            }
                            WriteSyncLog.WriteLog("Done :PostSalesInvoice()");
                            return 1;
                        }
                        else
                        {
                            WriteSyncLog.WriteLog("response False:PostSalesInvoice()");
                            return -1;
                        }
                    }

                    else
                    {
                        WriteSyncLog.WriteLog("No Data found :PostSalesInvoice()");
                        return 1;
                    }

                }

            }
            catch (Exception ex)
            {
                WriteSyncLog.WriteLog(ex);
                return -1;
            }
        }

        /// <summary>
        /// Pushes patients from GET_PATIENT_LIST_SYNC in batches. Each batch's first table goes out
        /// as a JSON array, and every row is then marked UPDATE_PATIENT_SYNC_STATUS by Pm_Id. It
        /// repeats until a fetch returns no rows and returns 1 there. It returns -1 on the first
        /// unsuccessful post or on any exception.
        /// </summary>
        public static int PostPatientData()
        {
            WriteSyncLog.WriteLog("Start :PostPatientData()");
            try
            {
                bool moreRecord = true;
                while (moreRecord)
                {
                    using (HttpClient client = new HttpClient())
                    {
                        DataSet DS = new DataSet();
                        // One BAL object serves the fetch and every status update in the batch.
                        // Only SP_STATUS and Pm_Id change between these calls, so any other value
                        // on it is passed again with each update.
                        clsPatientMasterBal clsPatientMasterBal = new clsPatientMasterBal();
                        clsPatientMasterBal.SP_STATUS = "GET_PATIENT_LIST_SYNC";

                        DS = clsPatientMasterBal.GetDataSet(clsPatientMasterBal);

                        // Only the first table is checked and sent, and an empty first table ends
                        // the batching.
                        if (DS.Tables[0].Rows.Count > 0)
                        {
                            var JSONString = JsonConvert.SerializeObject(DS);

                            // Keeps only the Table array, as in PostMedicineStock, so the endpoint
                            // receives a list of patient rows rather than a wrapped DataSet.
                            var y = JObject.Parse(JSONString);
                            var t = y.GetValue("Table");

                            //Passing service base url  
                            client.BaseAddress = new Uri(clsGlobal.CposApi);
                            client.DefaultRequestHeaders.Clear();
                            //Define request data format  
                            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                            HttpContent content = new StringContent(t.ToString(), Encoding.UTF8, "application/json");


                            //Sending request to web api REST service using HttpClient  
                            HttpResponseMessage Res = client.PostAsync("api/sales/insert/patientmaster", content).Result;

                            //Checking the response is successful or not which is sent using HttpClient  
                            if (Res.IsSuccessStatusCode)
                            {
                                WriteSyncLog.WriteLog("Done :PostPatientData()");
                                // Rows are marked only after a success status, so a failed post
                                // leaves the whole batch unmarked.
                                foreach (DataRow item in DS.Tables[0].Rows)
                                {
                                    clsPatientMasterBal.SP_STATUS = "UPDATE_PATIENT_SYNC_STATUS";
                                    // Pm_Id is converted straight from the row value to long,
                                    // without the ToString step the other marking loops use.
                                    clsPatientMasterBal.Pm_Id = clsConvert.GetType<long>(item["Pm_Id"]);
                                    int Flag = clsPatientMasterBal.DataOpration(clsPatientMasterBal);
                                }
                            }
                            else
                            {
                                WriteSyncLog.WriteLog("response False:PostPatientData()");
                                return -1;
                            }
                        }
                        else
                        {
                            // An empty fetch is the normal end of the batching and returns 1, even
                            // when no batch was sent.
                            WriteSyncLog.WriteLog("No Data found :PostSalesInvoice()");
                            moreRecord = false;
                            return 1;
                        }
                    }
                }


                return 1;
            }
            catch (Exception ex)
            {
                WriteSyncLog.WriteLog(ex);
                return -1;
            }
        }

        /// <summary>
        /// Pulls units of measure and writes each one with SP_STATUS Sync_UOM_cPOS, Uom_ID 0 and
        /// user -1. Returns 1 when written or empty, and -1 on an unsuccessful status or an
        /// exception.
        /// </summary>
        public static int getUom()
        {
            try
            {
                WriteSyncLog.WriteLog("Start :getUom()");

                using (HttpClient client = new HttpClient())
                {
                    //Passing service base url  
                    client.BaseAddress = new Uri(clsGlobal.CposApi);
                    client.DefaultRequestHeaders.Clear();
                    //Define request data format  
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    //Sending request to web api REST service using HttpClient  
                    HttpResponseMessage Res = client.GetAsync("api/medicine/update/uom").Result;

                    //Checking the response is successful or not which is sent using HttpClient  
                    if (Res.IsSuccessStatusCode)
                    {
                        //Storing the response details recieved from web api   
                        string res = Res.Content.ReadAsStringAsync().Result;

                        //Deserializing the recieved response
                        List<Uom> uomList = JsonConvert.DeserializeObject<List<Uom>>(res);
                        if (uomList.Any())
                        {
                            foreach (var item in uomList)
                            {
                                var objMasterBAl = new clsUomMasterBal();
                                // Uses its own action name rather than the Sync_InsertUpdate used
                                // by the item, category and group pulls.
                                objMasterBAl.SP_STATUS = "Sync_UOM_cPOS";
                                objMasterBAl.Uom_ID = 0;
                                objMasterBAl.Uom_Code = item.Uom_Code;
                                objMasterBAl.Uom_Name = item.Uom_Name;
                                objMasterBAl.Uom_User = -1;
                                // Every unit is written as active, whatever the server data holds.
                                objMasterBAl.Uom_IsActive = true;

                                // Each unit is written on its own and the result is ignored; only
                                // an exception stops the loop.
                                objMasterBAl.DataOpration(objMasterBAl);
                            }
                            WriteSyncLog.WriteLog("Done :getUom()");
                            return 1;
                        }
                        else
                        {
                            WriteSyncLog.WriteLog("No Data found :getUom()");
                            return 1;
                        }
                    }
                    else
                    {
                        WriteSyncLog.WriteLog("response False:getUom()");
                    }
                }

                return -1;
            }
            catch (Exception ex)
            {
                WriteSyncLog.WriteLog(ex);
                return -1;
            }
        }

        /// <summary>
        /// Maps one server MedicineMaster onto clsMedicineMasterBal and runs Sync_InsertUpdate;
        /// getMedicine and getAllMedicine both call it. Mm_ID is sent as 0 and Mm_MtmId is fixed at
        /// 1, while the tax percent travels separately in Mtm_TaxValue. Mm_SapCode repeats Mm_Code,
        /// and numeric fields pass through clsConvert.GetType. The DataOpration result is
        /// discarded, so only an exception reaches the caller.
        /// </summary>
        private static void InsertItem(MedicineMaster item)
        {
            var objMasterBAl = new clsMedicineMasterBal();
            objMasterBAl.SP_STATUS = "Sync_InsertUpdate";
            objMasterBAl.Mm_ID = 0;
            objMasterBAl.Mm_Code = item.Mm_Code;
            objMasterBAl.Mm_Name = item.Mm_Name;
            objMasterBAl.Mm_HsnCode = item.Mm_HsnCode;
            objMasterBAl.Mm_MtmId = 1;
            objMasterBAl.Mm_MgmId = clsConvert.GetType<int>(item.Mm_MgmId);
            objMasterBAl.Mm_McmId = clsConvert.GetType<int>(item.Mm_McmId);
            objMasterBAl.Mm_SaleRate = clsConvert.GetType<decimal>(item.Mm_SaleRate);
            objMasterBAl.Mm_PurRate = clsConvert.GetType<decimal>(item.Mm_PurRate);
            objMasterBAl.Mm_MRP = clsConvert.GetType<decimal>(item.Mm_MRP);
            // The server's sales unit id fills the stock unit, Mm_StkUom. The purchase unit goes
            // into MM_PurchaseUom with its own ratio below.
            objMasterBAl.Mm_StkUom = clsConvert.GetType<int>(item.Mm_SalesUomId);
            objMasterBAl.Mm_IsActive = item.Mm_IsActive;
            objMasterBAl.Mm_SapCode = item.Mm_Code;
            objMasterBAl.Mm_User = -1;
            objMasterBAl.MM_PurchaseUom = clsConvert.GetType<int>(item.Mm_PurUomId);
            objMasterBAl.MM_PurchaseRatio = clsConvert.GetType<decimal>(item.Mm_PurRatio);
            objMasterBAl.MM_SalesRatio = clsConvert.GetType<decimal>(item.Mm_SalesRatio);
            objMasterBAl.MM_UPDATED_DATE = item.Mm_LastUpdatedDate;
            objMasterBAl.MM_PackSize = item.MM_PackSize;
            objMasterBAl.MM_ManufactureBy = item.Mm_Manufactureby;
            // The names and codes of the category, group and units are sent alongside the numeric
            // ids, so both forms reach the write call.
            objMasterBAl.MedCategory = item.MedCategory;
            objMasterBAl.MedCategoryCode = item.MedCategoryCode;
            objMasterBAl.MedGroup = item.MedGroup;
            objMasterBAl.MedGroupCode = item.MedGroupCode;
            objMasterBAl.MedPurchaseUOM = item.MedPurchaseUOM;
            objMasterBAl.MedSalesUOM = item.MedSalesUOM;
            objMasterBAl.Mtm_TaxValue = item.Mm_TaxPercent;
            objMasterBAl.Mm_Primary_Size = item.Mm_Primary_Size;
            objMasterBAl.Mm_Second_Size = item.Mm_Second_Size;
            objMasterBAl.Mm_Tertairy_Size = item.Mm_Tertairy_Size;
            objMasterBAl.Mm_Schedule = item.Mm_Schedule;
            objMasterBAl.DataOpration(objMasterBAl);
        }
        /// <summary>
        /// Pushes opening sale and purchase rows from GET_OPE_DATA as a bare JSON array, then marks
        /// each posted row with Update_Opening. The marking reuses the fetch BAL object and passes
        /// each row's Ope_ID through its Mm_ID property. Returns 1 when done or empty, and -1
        /// otherwise.
        /// </summary>
        public static int PostOpeningSalesPurchase()
        {
            WriteSyncLog.WriteLog("Start :PostOpeningSalesPurchase");
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    DataSet objDataSet = new DataSet();
                    clsMedicineMasterBal MasterBAl = new clsMedicineMasterBal();
                    MasterBAl.SP_STATUS = "GET_OPE_DATA";
                    objDataSet = MasterBAl.GetDataSet(MasterBAl);

                    // Only the first table is checked and only it is sent; an empty table returns
                    // 1 with no request made.
                    if (objDataSet.Tables[0].Rows.Count > 0)
                    {
                        var JSONString = JsonConvert.SerializeObject(objDataSet);
                        // Extracts the Table array in the same way as PostMedicineStock, so the
                        // request body is a plain list of rows.
                        var y = JObject.Parse(JSONString);
                        var t = y.GetValue("Table");


                        //Passing service base url  
                        client.BaseAddress = new Uri(clsGlobal.CposApi);
                        client.DefaultRequestHeaders.Clear();
                        //Define request data format  
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                        HttpContent content = new StringContent(t.ToString(), Encoding.UTF8, "application/json");

                        //Sending request to web api REST service using HttpClient  
                        HttpResponseMessage Res = client.PostAsync("api/purchase/openingsalepurchase", content).Result;

                        //Checking the response is successful or not which is sent using HttpClient  
                        if (Res.IsSuccessStatusCode)
                        {
                            // Walking the posted table by index keeps the marked ids the same as
                            // the rows just sent.
                            for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                            {
                                MasterBAl.SP_STATUS = "Update_Opening";
                                // Ope_ID travels in Mm_ID because the same clsMedicineMasterBal
                                // object serves both the fetch and the update.
                                MasterBAl.Mm_ID = clsConvert.GetType<decimal>(objDataSet.Tables[0].Rows[i]["Ope_ID"]);
                                MasterBAl.DataOpration(MasterBAl);
                            }
                            WriteSyncLog.WriteLog("Done :PostOpeningSalesPurchase()");
                            return 1;
                        }
                        else
                        {
                            WriteSyncLog.WriteLog("response False:PostOpeningSalesPurchase()");
                        }

                        return -1;
                    }
                    else
                    {
                        WriteSyncLog.WriteLog("No Data found :PostOpeningSalesPurchase()");
                        return 1;
                    }

                }
            }
            catch (Exception ex)
            {
                WriteSyncLog.WriteLog(ex);
                return -1;
            }
        }






        /// <summary>
        /// Pulls purchase-order status updates for this store and writes each with SYNC_PO_STATUS,
        /// carrying the order key, number, status, sales order number and remark. Rows are written
        /// one at a time, with no transaction and no check on the result.
        /// </summary>
        public static int getPOStatus()
        {
            WriteSyncLog.WriteLog("Start :getPOStatus()");
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    //Passing service base url  
                    client.BaseAddress = new Uri(clsGlobal.CposApi);
                    client.DefaultRequestHeaders.Clear();
                    //Define request data format  
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    //Sending request to web api REST service using HttpClient  
                    HttpResponseMessage Res = client.GetAsync("api/purchase/postatus?storeCode=" + clsGlobal.StoreCode).Result;

                    //Checking the response is successful or not which is sent using HttpClient  
                    if (Res.IsSuccessStatusCode)
                    {
                        //Storing the response details recieved from web api   
                        string res = Res.Content.ReadAsStringAsync().Result;

                        //Deserializing the recieved response
                        List<PoStatus> polist = JsonConvert.DeserializeObject<List<PoStatus>>(res);

                        // An empty list returns 1 and a null list throws into the catch, as in the
                        // other pulls.
                        if (polist.Any())
                        {
                            int Flag = 0;
                            foreach (var item in polist)
                            {
                                var objMasterBAl = new clsPoStatusBAL();
                                objMasterBAl.SP_STATUS = "SYNC_PO_STATUS";
                                // po_Key from the server model is converted to decimal for
                                // Poh_Po_Key.
                                objMasterBAl.Poh_Po_Key = clsConvert.GetType<decimal>(item.po_Key);
                                objMasterBAl.Poh_Po_No = item.po_No;
                                objMasterBAl.Poh_ApproveStatus = item.statusMarkAs;
                                objMasterBAl.Poh_SalesOrderNo = item.po_Sales_Order_No;
                                objMasterBAl.Poh_Remarks = item.remark;

                                Flag = (objMasterBAl.DataOpration(objMasterBAl));
                            }
                            WriteSyncLog.WriteLog("Done :getPOStatus()");
                            return 1;
                        }
                        else
                        {
                            WriteSyncLog.WriteLog("No Data found :getPOStatus()");
                            return 1;
                        }
                    }
                    else
                    {
                        WriteSyncLog.WriteLog("response False:getPOStatus()");
                    }
                }

                return -1;
            }
            catch (Exception ex)
            {
                WriteSyncLog.WriteLog(ex);
                return -1;
            }
        }

        /// <summary>
        /// Pulls distributors for this store and, for each, creates a vendor, then a ledger and an
        /// address tied to the new vendor id. The vendor insert must return an id above 0;
        /// otherwise the ledger and address are skipped for that distributor and the loop moves on.
        /// Store_Name and StoreNo, and then Address, Mobile_No, Email_ID and GST_NO, are trimmed
        /// directly. A null in any of them throws, and the catch returns -1 with earlier
        /// distributors kept.
        /// </summary>
        public static int getDistributer()
        {
            WriteSyncLog.WriteLog("Start :getDistributer()");
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    //Passing service base url  
                    client.BaseAddress = new Uri(clsGlobal.CposApi);
                    client.DefaultRequestHeaders.Clear();
                    //Define request data format  
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    //Sending request to web api REST service using HttpClient  
                    HttpResponseMessage Res = client.GetAsync("api/purchase/getdistributer?storeCode=" + clsGlobal.StoreCode).Result;

                    //Checking the response is successful or not which is sent using HttpClient  
                    if (Res.IsSuccessStatusCode)
                    {
                        //Storing the response details recieved from web api   
                        string res = Res.Content.ReadAsStringAsync().Result;

                        //Deserializing the recieved response
                        List<Stores> distributerlist = JsonConvert.DeserializeObject<List<Stores>>(res);

                        // An empty list returns 1 without any database call.
                        if (distributerlist.Any())
                        {
                            foreach (var item in distributerlist)
                            {
                                var objMasterBAl = new clsVendorMasterBAL();
                                objMasterBAl.SP_STATUS = "Insert_cPOS";
                                objMasterBAl.Vendor_ID = clsConvert.GetType<decimal>(0);
                                // The distributor's store name and number become the vendor name
                                // and code, with zero credit days and credit limit.
                                objMasterBAl.Vendor_Name = item.Store_Name.Trim();
                                objMasterBAl.Vendor_Code = item.StoreNo.Trim();
                                objMasterBAl.Vendor_CreditDays = 0;
                                objMasterBAl.Vendor_CreditLimit = 0;
                                objMasterBAl.Vendor_Vt_Id = clsConvert.GetType<int>(1);
                                objMasterBAl.Vendor_User = 0;
                                objMasterBAl.Vendor_IsActive = true;

                                // The value is the new vendor id, for example 215, which becomes
                                // Lm_PVId and VendAdd_VendorId below. The cast expects
                                // DataOperationOut to return a boxed decimal.
                                decimal Flag = (decimal)objMasterBAl.DataOperationOut(objMasterBAl);
                                if (Flag > 0)
                                {

                                    if (objMasterBAl.SP_STATUS == "Insert_cPOS")
                                    {
                                        var objLedgerBal = new LedgerBal();
                                        objLedgerBal.Lm_Name = item.Store_Name.Trim();
                                        objLedgerBal.Result = "InsertFromVendor";
                                        objLedgerBal.Lm_IsActive = true;
                                        objLedgerBal.Lm_OpeningBalance = 0;
                                        // Lm_GroupId is fixed at 30, with a zero Cr opening
                                        // balance dated now. Result is set to InsertFromVendor
                                        // where the other BAL objects in this class use SP_STATUS.
                                        objLedgerBal.Lm_GroupId = 30;
                                        objLedgerBal.Lm_OpeningDate = DateTime.Now;
                                        objLedgerBal.Lm_OpeningDrCr = "Cr";
                                        objLedgerBal.Lm_PVId = Flag;
                                        objLedgerBal.DataOpration(objLedgerBal);
                                    }

                                    var objAddMasterBal = new clsVendorAddMasterBAL();
                                    objAddMasterBal.SP_STATUS = "Insert";
                                    // The address row links to the vendor through the id returned
                                    // by the vendor insert, for example 215.
                                    objAddMasterBal.VendAdd_VendorId = clsConvert.GetType<decimal>(Flag);
                                    objAddMasterBal.VendAdd_Addr1 = item.Address.Trim();
                                    objAddMasterBal.VendAdd_MobNo = item.Mobile_No.Trim();
                                    objAddMasterBal.VendAdd_Email = item.Email_ID.Trim();
                                    objAddMasterBal.VendAdd_GstNo = item.GST_NO.Trim();
                                    objAddMasterBal.VendAdd_IsActive = true;

                                    Flag = (decimal)objAddMasterBal.DataOpration(objAddMasterBal);
                                }
                            }
                            WriteSyncLog.WriteLog("Done :getDistributer()");
                            return 1;
                        }
                        else
                        {
                            WriteSyncLog.WriteLog("No Data found :getDistributer()");
                            return 1;
                        }
                    }
                    else
                    {
                        WriteSyncLog.WriteLog("response False:getDistributer()");
                    }
                }

                return -1;
            }
            catch (Exception ex)
            {
                WriteSyncLog.WriteLog(ex);
                return -1;
            }

        }
        /// <summary>
        /// Pulls purchase orders placed by stores for this distributor code. Each header is written
        /// with SYNC_STORE_PO_HEADER, then each item with SYNC_STORE_PO_ITEMS. The header call
        /// returns the local key, poKey, which every item of that order carries in Po_POS_KEY
        /// alongside the server's Pi_PoKey. There is no transaction and no check on either result.
        /// </summary>
        public static int getStorePo()
        {
            WriteSyncLog.WriteLog("Start :getStorePo()");
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    //Passing service base url  
                    client.BaseAddress = new Uri(clsGlobal.CposApi);
                    client.DefaultRequestHeaders.Clear();
                    //Define request data format  
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    //Sending request to web api REST service using HttpClient  
                    HttpResponseMessage Res = client.GetAsync("api/purchase/distributorpo?distCode=" + clsGlobal.StoreCode).Result;

                    //Checking the response is successful or not which is sent using HttpClient  
                    if (Res.IsSuccessStatusCode)
                    {
                        //Storing the response details recieved from web api   
                        string res = Res.Content.ReadAsStringAsync().Result;

                        //Deserializing the recieved response
                        List<StorePurchaseOrder> polist = JsonConvert.DeserializeObject<List<StorePurchaseOrder>>(res);

                        // An empty list returns 1; each order is then handled header first, items
                        // second.
                        if (polist.Any())
                        {
                            decimal Flag = 0;
                            decimal poKey = Convert.ToDecimal(0);

                            foreach (var poHeaderAndDetails in polist)
                            {
                                // One BAL object per order serves both the header and its items.
                                // Only SP_STATUS and the Pi_ fields change for items, so the
                                // header values set here are still on the object when each item is
                                // written.
                                var objMasterBAl = new clsPurchaseOrderBAL();
                                objMasterBAl.SP_STATUS = "SYNC_STORE_PO_HEADER";
                                objMasterBAl.Po_Key = poHeaderAndDetails.poheader.Po_Key;
                                objMasterBAl.Po_No = poHeaderAndDetails.poheader.Po_No;
                                // A missing Po_Date becomes DateTime.MinValue through
                                // GetValueOrDefault, and a missing Po_RevNo becomes 0, so the BAL
                                // gets a value in both cases.
                                objMasterBAl.Po_Date = poHeaderAndDetails.poheader.Po_Date.GetValueOrDefault();
                                objMasterBAl.Po_RefNo = poHeaderAndDetails.poheader.Po_RefNo;
                                objMasterBAl.Po_RefDate = poHeaderAndDetails.poheader.Po_RefDate;
                                objMasterBAl.Po_RevNo = poHeaderAndDetails.poheader.Po_RevNo ?? 0;
                                objMasterBAl.Po_RevDate = poHeaderAndDetails.poheader.Po_RevDate;
                                objMasterBAl.Po_DelDate = poHeaderAndDetails.poheader.Po_DelDate;
                                objMasterBAl.Po_BasicVal = poHeaderAndDetails.poheader.Po_BasicVal;
                                objMasterBAl.Po_Discount = poHeaderAndDetails.poheader.Po_Disc;
                                objMasterBAl.Po_Discount_Value = poHeaderAndDetails.poheader.Po_Disc_Val;
                                objMasterBAl.Po_TotVal = poHeaderAndDetails.poheader.Po_TotVal;
                                objMasterBAl.Po_Annexure = poHeaderAndDetails.poheader.Po_Annexure;
                                objMasterBAl.Po_CoverLetter = poHeaderAndDetails.poheader.Po_CoverLetter;
                                objMasterBAl.PO_Remarks = poHeaderAndDetails.poheader.Po_Remarks;
                                objMasterBAl.Po_PaymentTerms = poHeaderAndDetails.poheader.Po_PaymentTerms;
                                objMasterBAl.Po_CreditDays = poHeaderAndDetails.poheader.Po_CreditDays;
                                objMasterBAl.Po_AuthDate = poHeaderAndDetails.poheader.Po_AuthDate;
                                objMasterBAl.PO_Store_Code = poHeaderAndDetails.poheader.Po_Store_Code;
                                objMasterBAl.Po_ApproveStatusRemark = poHeaderAndDetails.poheader.Remark;

                                objMasterBAl.Po_AuthId = poHeaderAndDetails.poheader.Po_AuthId;
                                objMasterBAl.Po_BmId = poHeaderAndDetails.poheader.Po_BmId;
                                objMasterBAl.Po_Cate = poHeaderAndDetails.poheader.Po_Cate;
                                objMasterBAl.Po_Cur = poHeaderAndDetails.poheader.Po_Cur;
                                objMasterBAl.Po_EnqMode = poHeaderAndDetails.poheader.Po_EnqMode;
                                objMasterBAl.Po_ExchRate = poHeaderAndDetails.poheader.Po_ExchRate;
                                objMasterBAl.Po_IsAmmendment = poHeaderAndDetails.poheader.Po_IsAmmendment;
                                objMasterBAl.Po_IsCashPurchase = poHeaderAndDetails.poheader.Po_IsCashPurchase;
                                objMasterBAl.Po_QtNo = poHeaderAndDetails.poheader.Po_QtNo;
                                objMasterBAl.PO_Store_Code = poHeaderAndDetails.poheader.Po_Store_Code;
                                objMasterBAl.Po_Type1 = poHeaderAndDetails.poheader.Po_Type1;
                                objMasterBAl.Po_Type2 = poHeaderAndDetails.poheader.Po_Type2;
                                objMasterBAl.Po_VenAddId = poHeaderAndDetails.poheader.Po_VenAddId;
                                objMasterBAl.Po_VenId = poHeaderAndDetails.poheader.Po_VenId;
                                objMasterBAl.Po_YearId = poHeaderAndDetails.poheader.Po_YearId;
                                // Insert the PO header and get its POS key
                                poKey = (decimal)objMasterBAl.DataOperationOut(objMasterBAl);

                                foreach (var item in poHeaderAndDetails.poDetails)
                                {
                                    objMasterBAl.SP_STATUS = "SYNC_STORE_PO_ITEMS";
                                    objMasterBAl.Pi_Key = item.Pi_Key;
                                    objMasterBAl.Pi_PoKey = item.Pi_PoKey;
                                    objMasterBAl.Pi_SrNo = item.Pi_SrNo;
                                    objMasterBAl.Pi_ItemId = item.Pi_ItemId;
                                    objMasterBAl.Pi_ItemName = item.Pi_ItemName;
                                    objMasterBAl.Pi_Qty = item.Pi_Qty;
                                    objMasterBAl.Pi_Rate = item.Pi_Rate;
                                    objMasterBAl.Pi_Disc = item.Pi_Disc;
                                    objMasterBAl.Pi_Disc_Val = item.Pi_Disc_Val;
                                    objMasterBAl.Pi_Uom = item.Pi_Uom;
                                    objMasterBAl.Pi_Amt = item.Pi_Amt;
                                    objMasterBAl.Pi_Net_Amt = item.Pi_Net_Amt;
                                    objMasterBAl.Pi_Remarks = item.Pi_Remarks;
                                    // For example, if the header call returned 812, every item of
                                    // that order is written with Po_POS_KEY 812, whatever Pi_PoKey
                                    // the server sent.
                                    objMasterBAl.Po_POS_KEY = poKey;
                                    Flag = (decimal)objMasterBAl.DataOperation(objMasterBAl);
                                }
                            }
                            WriteSyncLog.WriteLog("Done :getStorePo()");
                            return 1;
                        }
                        else
                        {
                            WriteSyncLog.WriteLog("No Data found :getStorePo()");
                            return 1;
                        }
                    }
                    else
                    {
                        WriteSyncLog.WriteLog("response False:getStorePo()");
                    }
                }

                return -1;
            }
            catch (Exception ex)
            {
                WriteSyncLog.WriteLog(ex);
                return -1;
            }
        }

        /// <summary>
        /// Pulls store records for this store code and writes each one as a patient-master entry
        /// with Insert-cPOS. When that call returns an id above 0, a ledger in group 46 with a zero
        /// Cr opening balance is created for it. Optional text fields fall back to an empty string
        /// before trimming, but Store_Name and StoreNo are trimmed directly, so a null in either
        /// throws and the method ends in the catch with -1.
        /// </summary>
        public static int getStore()
        {
            WriteSyncLog.WriteLog("Start :getStore()");
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    //Passing service base url  
                    client.BaseAddress = new Uri(clsGlobal.CposApi);
                    client.DefaultRequestHeaders.Clear();
                    //Define request data format  
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    //Sending request to web api REST service using HttpClient  
                    HttpResponseMessage Res = client.GetAsync("api/purchase/getStore?storeCode=" + clsGlobal.StoreCode).Result;

                    //Checking the response is successful or not which is sent using HttpClient  
                    if (Res.IsSuccessStatusCode)
                    {
                        //Storing the response details recieved from web api   
                        string res = Res.Content.ReadAsStringAsync().Result;

                        //Deserializing the recieved response
                        List<Stores> storelist = JsonConvert.DeserializeObject<List<Stores>>(res);

                        // An empty list returns 1 and nothing is written.
                        if (storelist.Any())
                        {
                            int Flag = 0;
                            foreach (var item in storelist)
                            {
                                var objMasterBAl = new clsPatientMasterBal();
                                objMasterBAl.SP_STATUS = "Insert-cPOS";
                                objMasterBAl.Pm_Fullname = item.Store_Name.Trim();
                                objMasterBAl.StoreCode = item.StoreNo.Trim();
                                // The ?? "" guard turns a missing value into an empty string so
                                // Trim cannot throw.
                                objMasterBAl.Pm_Mob = (item.Mobile_No ?? "").Trim();
                                objMasterBAl.Pm_Address = (item.Address ?? "").Trim();
                                objMasterBAl.Pm_IsActive = true;
                                objMasterBAl.pm_AadharNo = (item.Aadhar_No ?? "").Trim();
                                objMasterBAl.Pm_EmailId = (item.Email_ID ?? "").Trim();
                                objMasterBAl.Contact_PersonName = (item.Store_Contact_Person ?? "").Trim();
                                objMasterBAl.Gst_no = (item.GST_NO ?? "").Trim();
                                objMasterBAl.State_Name = Convert.ToString(item.State).Trim();
                                // Joins both licence values with a comma, and a null concatenates
                                // as empty text. For example, L1 and null give "L1, ", and two
                                // nulls give ", ".
                                objMasterBAl.Drug_Lic = Convert.ToString(item.Store_Drug_LIC1) + ", " + Convert.ToString(item.Store_Drug_LIC2);
                                // The id returned here, for example 90, is passed as Lm_PVId so
                                // the ledger refers to the new entry; 0 or below skips the ledger.
                                decimal Flag1 = (decimal)objMasterBAl.DataOperationOut(objMasterBAl);
                                if (Flag1 > 0)
                                {
                                    if (objMasterBAl.SP_STATUS == "Insert-cPOS")
                                    {
                                        var objLedgerBAl = new LedgerBal();
                                        objLedgerBAl.Lm_Name = item.Store_Name.Trim();
                                        // Result carries InsertFromPatient, in the same way
                                        // getDistributer passes InsertFromVendor.
                                        objLedgerBAl.Result = "InsertFromPatient";
                                        objLedgerBAl.Lm_IsActive = true;
                                        objLedgerBAl.Lm_OpeningBalance = 0;
                                        objLedgerBAl.Lm_GroupId = 46;
                                        objLedgerBAl.Lm_OpeningDate = DateTime.Now;
                                        objLedgerBAl.Lm_OpeningDrCr = "Cr";
                                        objLedgerBAl.Lm_PVId = Flag1;
                                        Flag = objLedgerBAl.DataOpration(objLedgerBAl);
                                    }
                                }
                            }
                            WriteSyncLog.WriteLog("Done :getStore()");
                            return 1;
                        }
                        else
                        {
                            WriteSyncLog.WriteLog("No Data found :getStore()");
                            return 1;
                        }
                    }
                    else
                    {
                        WriteSyncLog.WriteLog("response False:getStore()");
                    }
                }

                return -1;

            }
            catch (Exception ex)
            {
                WriteSyncLog.WriteLog(ex);
                return -1;
            }

        }



        /// <summary>
        /// Same push-and-mark path as PostPurchaseOrder, for purchase returns. GET_PR_DATA must
        /// yield non-empty header and detail tables, which are named prHeaders and prDetails in the
        /// JSON, and after a success each header is marked SYNCH_UPDATE by Prh_Id. A failed post
        /// returns -1 with nothing marked.
        /// </summary>
        public static int PostPurchaseReturn()
        {
            WriteSyncLog.WriteLog("Start :PostPurchaseReturn()");
            try
            {

                using (HttpClient client = new HttpClient())
                {
                    DataSet objDataSet = new DataSet();
                    clsMedicineMasterBal MasterBAl = new clsMedicineMasterBal();
                    MasterBAl.SP_STATUS = "GET_PR_DATA";
                    objDataSet = MasterBAl.GetDataSet(MasterBAl);

                    // A single table makes Tables[1] throw into the catch, and headers without
                    // details return 1 without posting.
                    if (objDataSet.Tables[0].Rows.Count > 0 && objDataSet.Tables[1].Rows.Count > 0)
                    {
                        objDataSet.Tables[0].TableName = "prHeaders";
                        objDataSet.Tables[1].TableName = "prDetails";
                        var JSONString = JsonConvert.SerializeObject(objDataSet);

                        //Passing service base url  
                        client.BaseAddress = new Uri(clsGlobal.CposApi);
                        client.DefaultRequestHeaders.Clear();
                        //Define request data format  
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                        HttpContent content = new StringContent(JSONString, Encoding.UTF8, "application/json");


                        //Sending request to web api REST service using HttpClient  
                        HttpResponseMessage Res = client.PostAsync("api/purchase/insert/pr", content).Result;

                        //Checking the response is successful or not which is sent using HttpClient  
                        if (Res.IsSuccessStatusCode)
                        {
                            clsPurchaseReturnBAL objPurchaseReturn;
                            foreach (DataRow item in objDataSet.Tables[0].Rows)
                            {

                                objPurchaseReturn = new clsPurchaseReturnBAL();
                                objPurchaseReturn.SP_STATUS = "SYNCH_UPDATE";
                                // Prh_Id from the posted header row selects the return to mark.
                                objPurchaseReturn.Prh_Id = clsConvert.GetType<decimal>(item["Prh_Id"].ToString());
                                objPurchaseReturn.DataOperationOut(objPurchaseReturn);
                            }
                            WriteSyncLog.WriteLog("Done:PostPurchaseReturn()");

                            return 1;
                        }
                        else
                        {
                            WriteSyncLog.WriteLog("response False:PostPurchaseReturn()");
                        }
                        return -1;
                    }
                    else
                    {
                        WriteSyncLog.WriteLog("No Data found :PostPurchaseReturn()");
                        return 1;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteSyncLog.WriteLog(ex);
                return -1;
            }
        }


        /// <summary>
        /// Uploads the store's document files, then posts the store row from
        /// Get_StoreDetail_For_cPOS_Sync as a JSON array. File names are read from row 0 only. Each
        /// named file in the StoreDocument folder beside the executable is sent through
        /// FileUploader if it exists, and upload results do not affect the return value. The return
        /// depends only on the status of the final post.
        /// </summary>
        public static int PostStoreDetail()
        {
            WriteSyncLog.WriteLog("Start :PostStoreDetail()");
            try
            {


                using (HttpClient client = new HttpClient())
                {
                    // Starts as null and is assigned only in the branch with data. The other
                    // branch returns first, so the status check below always has a response to
                    // read.
                    HttpResponseMessage Res = null;
                    DataSet objDataSet;
                    clsStoreMasterBAL objStore = new clsStoreMasterBAL();
                    objStore.SP_STATUS = "Get_StoreDetail_For_cPOS_Sync";
                    objDataSet = objStore.GetDataSet(objStore);
                    if (objDataSet.Tables[0].Rows.Count > 0)
                    {
                        // For example, a Store_PanDoc of pan.pdf gives <startup
                        // folder>\StoreDocument\pan.pdf. A DBNull or empty column concatenates as
                        // empty text and leaves the folder path itself, and File.Exists returns
                        // false for a directory, so no upload is tried.
                        string strFilePath = Application.StartupPath + "\\StoreDocument\\";
                        string strTempFilePath = strFilePath + objDataSet.Tables[0].Rows[0]["Store_PanDoc"];
                        // Each document is checked and uploaded in turn. A missing file is skipped
                        // without logging, and the store row is still posted with its file name.
                        if (File.Exists(strTempFilePath))
                        {
                            FileUploader(strTempFilePath);
                        }
                        strTempFilePath = strFilePath + objDataSet.Tables[0].Rows[0]["Store_AdhaarDoc"];
                        if (File.Exists(strTempFilePath))
                        {
                            FileUploader(strTempFilePath);
                        }
                        strTempFilePath = strFilePath + objDataSet.Tables[0].Rows[0]["Store_GstDoc"];
                        if (File.Exists(strTempFilePath))
                        {
                            FileUploader(strTempFilePath);
                        }
                        strTempFilePath = strFilePath + objDataSet.Tables[0].Rows[0]["Store_NoDecDoc"];
                        if (File.Exists(strTempFilePath))
                        {
                            FileUploader(strTempFilePath);
                        }
                        strTempFilePath = strFilePath + objDataSet.Tables[0].Rows[0]["Store_DrugLicDoc1"];
                        if (File.Exists(strTempFilePath))
                        {
                            FileUploader(strTempFilePath);
                        }
                        strTempFilePath = strFilePath + objDataSet.Tables[0].Rows[0]["Store_DrugLicDoc2"];
                        if (File.Exists(strTempFilePath))
                        {
                            FileUploader(strTempFilePath);
                        }
                        strTempFilePath = strFilePath + objDataSet.Tables[0].Rows[0]["Store_PermOpenDoc"];
                        if (File.Exists(strTempFilePath))
                        {
                            FileUploader(strTempFilePath);
                        }
                        strTempFilePath = strFilePath + objDataSet.Tables[0].Rows[0]["Store_StoreAggreDoc"];
                        if (File.Exists(strTempFilePath))
                        {
                            FileUploader(strTempFilePath);
                        }
                        strTempFilePath = strFilePath + objDataSet.Tables[0].Rows[0]["Store_AuthPersonPhoto"];
                        if (File.Exists(strTempFilePath))
                        {
                            FileUploader(strTempFilePath);
                        }
                        strTempFilePath = strFilePath + objDataSet.Tables[0].Rows[0]["Store_AuthLetterDoc"];
                        if (File.Exists(strTempFilePath))
                        {
                            FileUploader(strTempFilePath);
                        }
                        strTempFilePath = strFilePath + objDataSet.Tables[0].Rows[0]["Store_SecChequeDoc"];
                        if (File.Exists(strTempFilePath))
                        {
                            FileUploader(strTempFilePath);
                        }
                        strTempFilePath = strFilePath + objDataSet.Tables[0].Rows[0]["Store_SecCheque2Doc"];
                        if (File.Exists(strTempFilePath))
                        {
                            FileUploader(strTempFilePath);
                        }
                        strTempFilePath = strFilePath + objDataSet.Tables[0].Rows[0]["Store_SecCheque3Doc"];
                        if (File.Exists(strTempFilePath))
                        {
                            FileUploader(strTempFilePath);
                        }
                        // Only the first table's array is posted, in the same way as
                        // PostMedicineStock, after all uploads have been attempted.
                        var JSONString = JsonConvert.SerializeObject(objDataSet);
                        var y = JObject.Parse(JSONString);
                        var t = y.GetValue("Table");
                        //Passing service base url  
                        client.BaseAddress = new Uri(clsGlobal.CposApi);
                        client.DefaultRequestHeaders.Clear();
                        //Define request data format  
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                        HttpContent content = new StringContent(t.ToString(), Encoding.UTF8, "application/json");
                        //Sending request to web api REST service using HttpClient  
                        Res = client.PostAsync("api/store/getposstoredetails", content).Result;
                    }
                    else
                    {
                        WriteSyncLog.WriteLog("No Data found :PostStoreDetail()");
                        return 1;

                    }

                    //Checking the response is successful or not which is sent using HttpClient  
                    if (Res.IsSuccessStatusCode)
                    {
                        WriteSyncLog.WriteLog("Done:PostStoreDetail()");

                        return 1;
                    }
                    else
                    {
                        WriteSyncLog.WriteLog("response False:PostStoreDetail()");
                    }
                    return -1;
                }
            }
            catch (Exception ex)
            {
                WriteSyncLog.WriteLog(ex);
                return -1;
            }
        }

        /// <summary>
        /// Sends one file as multipart form data to the uploadstorefiles endpoint, with the file
        /// name and store code also in the query string. A completed request returns true whatever
        /// its status code, and the body read from the response is not used. If the post itself
        /// throws, the inner catch prints the message and response stays null, so reading its
        /// content throws and the outer catch returns false.
        /// </summary>
        public static bool FileUploader(string FilePath)
        {
            HttpResponseMessage response = null;
            try
            {

                using (var client = new HttpClient())
                {
                    // FileInfo supplies the bare file name used both in the form part and in the
                    // query string.
                    var fileInfo = new FileInfo(FilePath);
                    //Passing service base url  
                    client.BaseAddress = new Uri(clsGlobal.CposApi);

                    //We need to send Form Data so we have to use MultipartFormDataContent Class
                    var formData = new MultipartFormDataContent();
                    // The form carries two parts named fileToUpload: a text part holding that
                    // literal, then the file stream part with its file name.
                    HttpContent fileStreamContent = new StringContent("fileToUpload");
                    formData.Add(fileStreamContent, "fileToUpload");
                    // FileMode.Open needs the file to exist, and the callers in this class check
                    // File.Exists first. StreamContent reads the stream when the form is sent.
                    var fileStream = new FileStream(FilePath, FileMode.Open);
                    fileStreamContent = new StreamContent(fileStream);
                    fileStreamContent.Headers.ContentDisposition = new System.Net.Http.Headers.ContentDispositionHeaderValue("form-data")
                    {
                        Name = "fileToUpload",
                        FileName = fileInfo.Name
                    };

                    formData.Add(fileStreamContent);

                    try
                    {
                        // Blocks on .Result until the upload completes; this client keeps
                        // HttpClient's default timeout.
                        response = client.PostAsync("api/store/uploadstorefiles?fileName=" + fileInfo.Name + "&storeCode=" + clsGlobal.StoreCode, formData).Result;
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                    var data = response.Content.ReadAsStringAsync().Result;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Pushes stock-out records. POST_STOCK_OUT must return non-empty header and detail tables,
        /// which are posted as StockOutHeader and StockOutDetail. After a success, each header is
        /// marked MARK_AS_DONE by Stoh_Key through a new BAL object. Returns 1 when done or empty,
        /// and -1 on an unsuccessful post or any exception.
        /// </summary>
        public static int PostStockOut()
        {
            WriteSyncLog.WriteLog("Start :PostStockOut()");
            try
            {

                using (HttpClient client = new HttpClient())
                {
                    DataSet objDataSet = new DataSet();
                    clsStockOutBAL objStockOutBAL = new clsStockOutBAL();
                    objStockOutBAL.sp_status = "POST_STOCK_OUT";
                    objDataSet = objStockOutBAL.GetDataSet(objStockOutBAL);

                    // Both tables must have rows. A single table throws into the catch, and
                    // headers without details return 1 without posting.
                    if (objDataSet.Tables[0].Rows.Count > 0 && objDataSet.Tables[1].Rows.Count > 0)
                    {
                        objDataSet.Tables[0].TableName = "StockOutHeader";
                        objDataSet.Tables[1].TableName = "StockOutDetail";
                        var JSONString = JsonConvert.SerializeObject(objDataSet);

                        //Passing service base url  
                        client.BaseAddress = new Uri(clsGlobal.CposApi);
                        client.DefaultRequestHeaders.Clear();
                        //Define request data format  
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                        HttpContent content = new StringContent(JSONString, Encoding.UTF8, "application/json");


                        //Sending request to web api REST service using HttpClient  
                        HttpResponseMessage Res = client.PostAsync("api/purchase/insert/StockOut", content).Result;

                        //Checking the response is successful or not which is sent using HttpClient  
                        if (Res.IsSuccessStatusCode)
                        {
                            foreach (DataRow item in objDataSet.Tables[0].Rows)
                            {
                                var objMarkDoneBAL = new clsStockOutBAL();
                                objMarkDoneBAL.sp_status = "MARK_AS_DONE";
                                // Stoh_Key is converted to long here, unlike the decimal keys used
                                // by the other pushes.
                                objMarkDoneBAL.Stoh_Key = clsConvert.GetType<long>(item["Stoh_Key"].ToString());
                                objMarkDoneBAL.DataOperation(objMarkDoneBAL);
                            }
                            WriteSyncLog.WriteLog("Done:PostStockOut()");

                            return 1;
                        }
                        else
                        {
                            WriteSyncLog.WriteLog("response False:PostStockOut()");
                        }
                        // Reached only after an unsuccessful status, with no header marked.
                        return -1;
                    }
                    else
                    {
                        WriteSyncLog.WriteLog("No Data found :PostStockOut()");
                        return 1;
                    }
                }
            }
            catch (Exception ex)
            {
                WriteSyncLog.WriteLog(ex);
                return -1;
            }
        }

        /// <summary>
        /// Pulls stock-out documents sent to this store and copies each header and its details into
        /// temporary stock-out records inside one MySqlTransaction. Each header insert must return
        /// a key above 0, and every detail of that header uses it as tStod_tStoh_Key; each detail
        /// must also return above 0. The first failure rolls back the whole run. Every path inside
        /// the try ends in Commit or Rollback, including the empty and unsuccessful cases.
        /// </summary>
        public static int GetStockOut()
        {
            WriteSyncLog.WriteLog("Start :GetStockOut()");
            // Opened before the try, so an exception from GetTransaction reaches the caller
            // instead of the -1 return, and the catch always has a transaction to roll back.
            MySqlTransaction transaction = clsGenericDal.GetTransaction();
            try
            {

                using (HttpClient client = new HttpClient())
                {

                    //Passing service base url  
                    client.BaseAddress = new Uri(clsGlobal.CposApi);
                    client.DefaultRequestHeaders.Clear();
                    //Define request data format  
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    //Sending request to web api REST service using HttpClient  
                    HttpResponseMessage Res = client.GetAsync("api/purchase/get/StockOut?storeCode=" + clsGlobal.StoreCode).Result;

                    //Checking the response is successful or not which is sent using HttpClient  
                    if (Res.IsSuccessStatusCode)
                    {
                        //Storing the response details recieved from web api   
                        string res = Res.Content.ReadAsStringAsync().Result;

                        //Deserializing the recieved response
                        List<StockOut_cPOS> stockOut = JsonConvert.DeserializeObject<List<StockOut_cPOS>>(res);

                        // An empty list rolls back the unused transaction and returns 1; a null
                        // list throws into the catch, which rolls back.
                        if (stockOut.Any())
                        {
                            decimal toStohKey = 0;

                            foreach (var soHeaderAndDetails in stockOut)
                            {
                                var objMasterBAl = new clsStockOutHeaderTempBAL();
                                objMasterBAl.Sp_Status = "Insert_header";
                                // tStoh_Key is sent as 0; the server's own key travels separately
                                // in tStoh_cStoh_Key.
                                objMasterBAl.tStoh_Key = 0;
                                objMasterBAl.tStoh_cStoh_Key = soHeaderAndDetails.soHeader.cStoh_Key;
                                objMasterBAl.tStoh_cStoh_From = soHeaderAndDetails.soHeader.cStoh_From;
                                objMasterBAl.tStoh_Date = soHeaderAndDetails.soHeader.cStoh_Date;
                                objMasterBAl.tStoh_YearId = soHeaderAndDetails.soHeader.cStoh_YearId;
                                objMasterBAl.user = -1;

                                objMasterBAl.tStoh_Status = soHeaderAndDetails.soHeader.cStoh_Status;
                                objMasterBAl.tStoh_Status = soHeaderAndDetails.soHeader.cStoh_Status;


                                // For example, a header result of 33 makes each detail of that
                                // document carry tStod_tStoh_Key 33, while a result of 0 rolls
                                // back and returns -1.
                                toStohKey = Convert.ToDecimal(objMasterBAl.DataOperationOut(objMasterBAl, transaction));
                                if (toStohKey > 0)
                                {
                                    foreach (var item in soHeaderAndDetails.soDetails)
                                    {
                                        decimal insertDetail = 0;
                                        var objMasterBAl1 = new clsStockOutHeaderTempBAL();
                                        objMasterBAl1.Sp_Status = "Insert_detail";
                                        objMasterBAl1.tStod_Key = 0;
                                        objMasterBAl1.tStod_tStoh_Key = toStohKey;
                                        objMasterBAl1.tStod_MmId = item.cStod_MmId;
                                        objMasterBAl1.tStod_BatchNo = item.cStod_BatchNo;
                                        objMasterBAl1.tStod_MnfDate = item.cStod_MnfDate;
                                        objMasterBAl1.tStod_ExpDate = item.cStod_ExpDate;
                                        objMasterBAl1.tStod_SalesQty = item.cStod_SalesQty;
                                        objMasterBAl1.tStod_SalesRate = item.cStod_SalesRate;
                                        objMasterBAl1.tStod_SalesUom = item.cStod_SalesUom;
                                        objMasterBAl1.tStod_Mrp = item.cStod_Mrp;
                                        objMasterBAl1.tStod_PurchaseQty = item.cStod_PurchaseQty;
                                        objMasterBAl1.tStod_PurchaseUom = item.cStod_PurchaseUom;
                                        objMasterBAl1.tStod_PurchaseRate = item.cStod_PurchaseRate;
                                        objMasterBAl1.tStod_LmId = item.cStod_LmId;
                                        insertDetail = Convert.ToDecimal(objMasterBAl1.DataOperationOut(objMasterBAl1, transaction));
                                        // One failed detail rolls back every header and detail
                                        // written so far in this run, not only the current
                                        // document.
                                        if (insertDetail <= 0)
                                        {
                                            WriteSyncLog.WriteLog("Error in GetStockOut Item Detail:GetStockOut()");
                                            transaction.Rollback();
                                            return -1;
                                        }
                                    }
                                }
                                else
                                {
                                    WriteSyncLog.WriteLog("Error in GetStockOut Item Header:GetStockOut()");
                                    transaction.Rollback();
                                    return -1;
                                }
                            }
                            // Commit runs once, after all documents, so the whole response is
                            // stored together or not at all.
                            transaction.Commit();
                            WriteSyncLog.WriteLog("Done:GetStockOut()");
                            return 1;
                        }
                        else
                        {
                            WriteSyncLog.WriteLog("No Data found :GetStockOut()");
                            // Rolls back even though nothing was written, so the transaction
                            // opened at the top is always finished.
                            transaction.Rollback();
                            return 1;
                        }
                    }
                    else
                    {
                        WriteSyncLog.WriteLog("response False:GetStockOut()");
                        // The unsuccessful-status path rolls back, then falls through to the -1
                        // return after the using block.
                        transaction.Rollback();
                    }
                }

                return -1;
            }
            catch (Exception ex)
            {
                // Rolls back before logging; transaction cannot be null here because it was
                // obtained before the try.
                transaction.Rollback();
                WriteSyncLog.WriteLog(ex);
                return -1;
            }
        }

    }
}
