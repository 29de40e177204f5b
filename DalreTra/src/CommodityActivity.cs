/*
 * Shows one commodity of the current stop, fetched by load, stop and commodity number from the
 * launching bundle, and lets the user step to the neighbouring commodities. OnCreate starts the
 * fetch on a background thread. AfterServiceCall then builds one of three screens: an error
 * screen, a read-only list, or numeric entry fields for pallets, weight and pieces plus a text
 * field for OKPer. Each numeric edit is written to the model and to the matching commodity in
 * StopResult.CurrentStop, then reruns CheckValidationComplete, which sets isCompleted from the
 * fields the stop's validation list marks as required. The check also runs before stepping to
 * another commodity and on back.
 */
using System;
using System.Net;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DorroRen.eCommerce.DalreTra.Services;
using MonoDroid.Dialog;

namespace DorroRen.eCommerce.DalreTra
{
    [Activity]
    public class CommodityActivity : BaseListActivity, View.IOnClickListener
    {
        /// <summary>
        /// Looked up from the application's service registry; its GetCommodity call supplies the
        /// model.
        /// </summary>
        private readonly IUserService userService;
        public CommodityActivity()
        {
            userService = DalreTraApplication.Service[typeof(IUserService)] as IUserService;
        }

        /// <summary>
        /// Null until the background fetch finishes; it is set on the worker thread and read only
        /// in AfterServiceCall, which is posted to the UI thread.
        /// </summary>
        private CommodityResult Model { get; set; }

        /// <summary>
        /// True only when the fetch failed with a WebException carrying an HTTP 404 response.
        /// </summary>
        public bool CommodityNotFound { get; set; }
        private RootElement Root { get; set; }
        private DialogHelper Dialog { get; set; }

        /// <summary>
        /// The Required flags come from the stop's validation list, and the HasValue flags track
        /// whether each field currently holds a valid number; CheckValidationComplete reads both.
        /// </summary>
        bool palletsRequired, weightRequired, piecesRequired;
        /// <summary>
        /// Set false for required fields while the validation list is read, then reset from the
        /// model's current values in editable mode.
        /// </summary>
        bool palletsHasValue = true, weightHasValue = true, piecesHasValue= true;

        /// <summary>
        /// Handles the arrow images: the view's tag is an offset added to the current item number,
        /// so item 2 with tag -1 opens item 1. Targets below 0 or at CommodityCount and above are
        /// ignored. Completeness is recorded before a fresh instance of this activity opens with
        /// the same load, stop, count and edit mode.
        /// </summary>
        public void OnClick(View v)
        {
            int tag = System.Convert.ToInt32(v.Tag.ToString());
            int i = Model.commodity.ItemNumber + tag;

            if (i >= 0 && i < Model.commodity.CommodityCount)
            {
                CheckValidationComplete();

                var intent = new Intent();
                var bundle = new Bundle();
                bundle.PutInt("LoadNumber", StopResult.CurrentStop.LoadNumber);
                bundle.PutInt("StopNumber", StopResult.CurrentStop.StopNumber);
                bundle.PutInt("CommodityCount", Model.commodity.CommodityCount);
                bundle.PutInt("CommodityNumber", i);
                bundle.PutBoolean("HasSaveButton", Model.Editable);
                intent.PutExtra("bundle", bundle);
                TabGroup.Instance.Navigate(typeof(CommodityActivity), bundle);
            }
        }

        private ProgressDialog progressDialog;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The caller must supply the bundle under "bundle"; a missing int key reads as 0.
            var bundle = Intent.GetBundleExtra("bundle");
            var stopNumber = bundle.GetInt("StopNumber");
            var loadNumber = bundle.GetInt("LoadNumber");
            var commodityNumber = bundle.GetInt("CommodityNumber");
            var count = bundle.GetInt("CommodityCount");

            // A count of zero skips the service call and shows the no-commodities message.
            if (count == 0)
            {
                SetContentView(Resource.Layout.EmptyCommodity);
                ListView.Adapter = new ArrayAdapter(this, Resource.Layout.ContentList, new string[] { this.Resources.GetString(Resource.String.noCommodities) });                
                return;
            }

            // The spinner can't be cancelled and stays up until AfterServiceCall dismisses it.
            progressDialog = new ProgressDialog(TabContainer.Instance) { Indeterminate = true };
            progressDialog.SetCancelable(false);
            progressDialog.SetTitle(string.Empty);
            progressDialog.SetMessage(Resources.GetString(Resource.String.progressDialogMessage));
            progressDialog.Show();

            ThreadStart threadStart = new ThreadStart(() =>
            {
                var response = userService.GetCommodity(loadNumber, stopNumber, commodityNumber);
                // Singles out a 404 from other failures; any other exception, or none, leaves this
                // false.
                CommodityNotFound = response.Exception != null &&
                    response.Exception.GetType() == typeof(WebException) && ((WebException)response.Exception).Response != null && ((HttpWebResponse)((WebException)response.Exception).Response).StatusCode == HttpStatusCode.NotFound;
                Model = response.Value;
                // The requested number is stamped on the model because AfterServiceCall uses it to
                // find the commodity in the current stop.
                if (Model != null) { Model.commodity.ItemNumber = commodityNumber; }

                // View work has to run on the UI thread, so the rest of the work is posted there.
                RunOnUiThread(AfterServiceCall);
            });
            new Thread(threadStart).Start();
        }
        
        private void AfterServiceCall()
        {
            progressDialog.Dismiss();

            // A failed fetch leaves no model and shows the same message.
            if (CommodityNotFound || Model == null)
            {
                this.SetContentView(Resource.Layout.EmptyCommodity);
                ListView.Adapter = new ArrayAdapter(this, Resource.Layout.ContentList, new string[] { this.Resources.GetString(Resource.String.commoditySaveError) });                
                return;
            }

            // Load, stop, count and edit mode come from the launching bundle, not from the
            // response.
            var bundle = Intent.GetBundleExtra("bundle");
            Model.Editable = bundle.GetBoolean("HasSaveButton");
            Model.commodity.LoadNumber = bundle.GetInt("LoadNumber");
            Model.commodity.StopNumber = bundle.GetInt("StopNumber");
            Model.commodity.CommodityCount = bundle.GetInt("CommodityCount");
            // Swaps in the current stop's own commodity with the same item number and load number,
            // so the edits below act on the stop's data; the result is null when nothing matches.
            Model.commodity = StopResult.CurrentStop.Commodities.Find(myCommod => myCommod.ItemNumber == Model.commodity.ItemNumber && myCommod.LoadNumber == StopResult.CurrentStop.LoadNumber);
            
            // With no match, an unavailable-commodity section is shown instead of fields.
            if (Model.commodity == null)
            {
                this.SetContentView(Resource.Layout.SearchDetailsList);             
                var errorSection = new Section(Resources.GetString(Resource.String.unavailableCommodity));
                
                                                  
                var validationElement = new StringElement(Resources.GetString(Resource.String.unavailableCommodityMessage));
                errorSection.Add(validationElement);

                Root = new RootElement(null)
                {
                    errorSection                    
                };

            }
            else
            {
                string hintString = Resources.GetString(Resource.String.requiredFieldHint);

                SetContentView(Resource.Layout.CommoditiesList);
                FindViewById<TextView>(Resource.Id.tv_LoadNumber).Text = Model.commodity.LoadNumber.ToString();
                // Shows a one-based position: ItemNumber 0 with a count of 5 gives 1 and 5.
                FindViewById<TextView>(Resource.Id.tv_CommCounter).Text = string.Format(Resources.GetString(Resource.String.comoditiesCounterString), (Model.commodity.ItemNumber + 1).ToString(), Model.commodity.CommodityCount.ToString());

                var prev = FindViewById<ImageView>(Resource.Id.imgArrLeft);
                prev.SetOnClickListener(this);
                // The back arrow is hidden on the first item.
                prev.Visibility = Model.commodity.ItemNumber != 0 ? ViewStates.Visible : ViewStates.Invisible;

                var next = FindViewById<ImageView>(Resource.Id.imgArrRight);
                next.SetOnClickListener(this);
                // The forward arrow is hidden on the last item: ItemNumber 4 with count 5 gives 5
                // < 5, which is false.
                next.Visibility = Model.commodity.ItemNumber + 1 < Model.commodity.CommodityCount ? ViewStates.Visible : ViewStates.Invisible;

                Title = Model.commodity.Name;

                var section = new Section(Title);

                // A validation entry whose property name ends with a field's suffix marks that
                // field required and empty, which also puts the hint on that field.
                foreach (var validationItem in StopResult._validationList)
                {
                    if (validationItem.PropertyName.EndsWith("actualpallets")) { palletsRequired = true; palletsHasValue = false; }
                    if (validationItem.PropertyName.EndsWith("actualweight")) { weightRequired = true; weightHasValue = false; }
                    if (validationItem.PropertyName.EndsWith("actualpieces")) { piecesRequired = true; piecesHasValue = false; }
                }
               

                if (Model.Editable)
                {
                    //ActualPallets
                    var palletEntry = new EntryElement(Resources.GetString(Resource.String.commodityPallets), Model.commodity.ActualPallets.ToString() ?? string.Empty)
                    {
                        Hint = palletsRequired ? hintString : string.Empty,
                        Numeric = true
                    };

                    // Reset from the model, where a null value counts as empty.
                    palletsHasValue = Model.commodity.ActualPallets != null;

                    palletEntry.ValueChanged += (sender, e) =>
                    {
                        // An empty field clears the value and marks it missing.
                        if (!string.IsNullOrEmpty(palletEntry.Value))
                        {
                            int entryValue;
                            // TryParse rejects non-digits and values outside the Int32 range;
                            // negatives are rejected by the explicit check.
                            if (Int32.TryParse(palletEntry.Value, out entryValue) && (entryValue) >= 0 && entryValue <= Int32.MaxValue)
                            {
                                palletsHasValue = true;
                                // Writes to the stop's commodity list, matched by item number
                                // only, and to the model.
                                StopResult.CurrentStop.Commodities.Find(myCommod => myCommod.ItemNumber == Model.commodity.ItemNumber).ActualPallets = entryValue;
                                Model.commodity.ActualPallets = entryValue;
                            }

                            else
                            {
                                // The OK button clears the entry, the flag and the model value.
                                new AlertDialog.Builder(TabContainer.Instance).SetMessage(string.Format(this.Resources.GetString(Resource.String.invalidInteger),Int32.MaxValue)).SetPositiveButton(Android.Resource.String.Ok, (o,ev) => { palletEntry.Value = string.Empty; palletsHasValue = false; Model.commodity.ActualPallets = null; }).Show();
                                // Returns without rechecking completeness.
                                return;
                            }
                        }
                        else
                        {
                            Model.commodity.ActualPallets = null;
                            palletsHasValue = false;

                        }

                        // Completeness is recomputed after every accepted or cleared change.
                        CheckValidationComplete();

                    };

                    section.Add(palletEntry);



                    //ActualWeight
                    var weightEntry = new EntryElement(Resources.GetString(Resource.String.commodityWeights), Model.commodity.ActualWeight.ToString() ?? string.Empty)
                    {
                        Hint = weightRequired ? hintString : string.Empty,
                        Numeric = true
                    };
                    // Same rule as pallets: a null value counts as empty.
                    weightHasValue = Model.commodity.ActualWeight != null;

                    // Same parsing, write-through and completeness rules as the pallet field.
                    weightEntry.ValueChanged += (sender, e) =>
                    {
                        if (!string.IsNullOrEmpty(weightEntry.Value))
                        {
                            int entryValue;
                            if (Int32.TryParse(weightEntry.Value, out entryValue) && (entryValue) >= 0 && entryValue <= Int32.MaxValue)
                            {
                                weightHasValue = true;
                                StopResult.CurrentStop.Commodities.Find(myCommod => myCommod.ItemNumber == Model.commodity.ItemNumber).ActualWeight = entryValue;
                                Model.commodity.ActualWeight = entryValue;
                            }

                            else
                            {
                                new AlertDialog.Builder(TabContainer.Instance).SetMessage(string.Format(this.Resources.GetString(Resource.String.invalidInteger), Int32.MaxValue)).SetPositiveButton(Android.Resource.String.Ok, (o, ev) => { weightEntry.Value = string.Empty; weightHasValue = false; Model.commodity.ActualWeight = null; }).Show();
                                return;
                            }
                        }
                        else
                        {
                            Model.commodity.ActualWeight = null;
                            weightHasValue = false;

                        }

                        CheckValidationComplete();

                    };
                    section.Add(weightEntry);


                    //ActualPieces
                    var piecesEntry = new EntryElement(Resources.GetString(Resource.String.commodityPieces), Model.commodity.ActualPieces.ToString() ?? string.Empty)
                    {
                        Hint = piecesRequired ? hintString : string.Empty,
                        Numeric = true
                    };

                    // A null value counts as empty, as for pallets and weight.
                    piecesHasValue = Model.commodity.ActualPieces != null;

                    // Same parsing, write-through and completeness rules as the pallet field.
                    piecesEntry.ValueChanged += (sender, e) =>
                    {
                        if (!string.IsNullOrEmpty(piecesEntry.Value))
                        {
                            int entryValue;
                            if (Int32.TryParse(piecesEntry.Value, out entryValue) && (entryValue) >= 0 && entryValue <= Int32.MaxValue)
                            {
                                piecesHasValue = true;
                                StopResult.CurrentStop.Commodities.Find(myCommod => myCommod.ItemNumber == Model.commodity.ItemNumber).ActualPieces = entryValue;
                                Model.commodity.ActualPieces = entryValue;
                            }

                            else
                            {
                                new AlertDialog.Builder(TabContainer.Instance).SetMessage(string.Format(this.Resources.GetString(Resource.String.invalidInteger), Int32.MaxValue)).SetPositiveButton(Android.Resource.String.Ok, (o, ev) => { piecesEntry.Value = string.Empty; piecesHasValue = false; Model.commodity.ActualPieces = null; }).Show();
                                return;
                            }
                        }
                        else
                        {
                            Model.commodity.ActualPieces = null;
                            piecesHasValue = false;

                        }

                        CheckValidationComplete();

                    };
                   
                    
                    section.Add(piecesEntry);


                    
                    //OKPER
                    var okPerEntry = new EntryElement(Resources.GetString(Resource.String.commodityOKPER), Model.commodity.OKPer ?? string.Empty);
                    // OKPer is free text: it is stored as typed, with no validation and no effect
                    // on completeness.
                    okPerEntry.ValueChanged += (sender, e) => { Model.commodity.OKPer = okPerEntry.Value; };
                    section.Add(okPerEntry);

                }
                else
                {
                    //ActualPallets
                    var palletEntry = new StringElement(Resources.GetString(Resource.String.commodityPallets), Model.commodity.ActualPallets.ToString() ?? string.Empty);
                    // In read-only mode the same values are shown as plain strings; a null number
                    // shows as blank.
                    section.Add(palletEntry);

                    //ActualWeight
                    var weightEntry = new StringElement(Resources.GetString(Resource.String.commodityWeights), Model.commodity.ActualWeight.ToString() ?? string.Empty);
                    section.Add(weightEntry);


                    //ActualPieces
                    var piecesEntry = new StringElement(Resources.GetString(Resource.String.commodityPieces), Model.commodity.ActualPieces.ToString() ?? string.Empty);
                    section.Add(piecesEntry);

                    //OKPER
                    var okPerEntry = new StringElement(Resources.GetString(Resource.String.commodityOKPER), Model.commodity.OKPer ?? string.Empty);
                    section.Add(okPerEntry);
                }

                //HazMat
                var hazMatEntry = new StringElement(Resources.GetString(Resource.String.commodityHazMat), Model.commodity.HazMat.ToString());
                section.Add(hazMatEntry);

                //Space
                var spaceEntry = new StringElement(Resources.GetString(Resource.String.commoditySpace), Model.commodity.Space > 0 ? Model.commodity.Space.ToString() : string.Empty);
                section.Add(spaceEntry);

                //Packaging
                var packagingEntry = new StringElement(Resources.GetString(Resource.String.commodityPackaging), Model.commodity.Packaging);
                section.Add(packagingEntry);

                Root = new RootElement(null)
                {
                    section
                };
            }

            // Sets isCompleted once from the loaded values, before any edit.
            if (Model.Editable) { CheckValidationComplete(); }

            // Binds the built element tree to the list view.
            Dialog = new DialogHelper(this, ListView, Root);
        }


        /// <summary>
        /// isCompleted starts true and turns false if any required field lacks a value; once false
        /// it stays false. For example, pallets filled but weight required and empty gives false.
        /// Does nothing while the model or its commodity is null.
        /// </summary>
        private void CheckValidationComplete() {

            if (Model != null && Model.commodity != null)
            {
                Model.commodity.isCompleted = true; // will be turned to false if any required fields don't contain values

                if (palletsRequired)
                {
                    if (palletsHasValue && Model.commodity.isCompleted) { Model.commodity.isCompleted = true; } else { Model.commodity.isCompleted = false; }
                }
                if (weightRequired)
                {
                    if (weightHasValue && Model.commodity.isCompleted) { Model.commodity.isCompleted = true; } else { Model.commodity.isCompleted = false; }
                }
                if (piecesRequired)
                {
                    if (piecesHasValue && Model.commodity.isCompleted) { Model.commodity.isCompleted = true; } else { Model.commodity.isCompleted = false; }
                }
            }            
        }

        /// <summary>
        /// Records completeness for the current values before leaving.
        /// </summary>
        public override void OnBackPressed()
        {
            CheckValidationComplete();
            base.OnBackPressed();
        }
    }
}
