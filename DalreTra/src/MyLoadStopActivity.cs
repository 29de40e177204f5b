using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Android.App;
using Android.OS;
using Android.Widget;
using DorroRen.eCommerce.DalreTra.Services;
using MonoDroid.Dialog;

namespace DorroRen.eCommerce.DalreTra
{
    /// <summary>
    /// One stop of a booked load with its commodities, kept as StopResult.CurrentStop for the
    /// commodity screen. Until the driver departs, the stop and its commodities can be saved.
    /// </summary>
    [Activity(Label = "@string/stop_detail")]
    public class MyLoadStopActivity : BaseListActivity
    {
        private readonly IUserService userService;

        public MyLoadStopActivity()
        {
            userService = DalreTraApplication.Service[typeof(IUserService)] as IUserService;
        }

        public Stop Model { get; set; }
        public bool StopNotFound { get; set; }
        private RootElement Root { get; set; }
        private DialogHelper Dialog { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            var bundle = Intent.GetBundleExtra("bundle");
            var loadNumber = bundle.GetInt("LoadNumber");
            var stopNumber = bundle.GetInt("StopNumber");
            LoadSpinner.Show(TabContainer.Instance, () =>
            {
                var response = userService.GetStop(loadNumber, stopNumber);
                var exception = response.Exception as WebException;
                StopNotFound = exception != null && exception.Response != null && ((HttpWebResponse)exception.Response).StatusCode == HttpStatusCode.NotFound;
                if (response.Value == null)
                {
                    return;
                }

                Model = response.Value.StopInstance;
                Model.LoadNumber = loadNumber;
                Model.Commodities = new List<Commodity>();
                for (int i = 0; i < Model.CommodityCount; i++)
                {
                    var result = userService.GetCommodity(loadNumber, stopNumber, i).Value;
                    if (result != null)
                    {
                        result.commodity.ItemNumber = i;
                        result.commodity.LoadNumber = loadNumber;
                        result.commodity.StopNumber = stopNumber;
                        result.commodity.CommodityCount = Model.CommodityCount;
                        Model.Commodities.Add(result.commodity);
                    }
                }
                StopResult.CurrentStop = Model;
            }, AfterServiceCall, Resource.String.general_loading);
        }

        private void AfterServiceCall()
        {
            SetContentView(Resource.Layout.stop);
            if (Model == null)
            {
                ListView.Adapter = new ArrayAdapter(this, Resource.Layout.list_item, new[] { Resources.GetString(StopNotFound ? Resource.String.StopNotFound : Resource.String.ServiceError) });
                return;
            }

            var editable = Model.DepartedStop == null;
            var section = new Section(string.Format("{0} {1} ({2})", Resources.GetString(Resource.String.stop), Model.DisplayStopNumber, Resources.GetString(Model.StopType == StopType.Pick ? Resource.String.pick : Resource.String.drop)));
            section.Add(new StringElement(Resources.GetString(Resource.String.address), Model.Address.GetFormattedAddress()));
            section.Add(new StringElement(Resources.GetString(Resource.String.hours), Model.StopDates + " " + Model.StopHours));

            var commodities = new StringElement(Resources.GetString(Resource.String.commodities), Model.CommodityCount.ToString());
            commodities.Click += delegate
            {
                var bundle = new Bundle();
                bundle.PutInt("LoadNumber", Model.LoadNumber);
                bundle.PutInt("StopNumber", Model.StopNumber);
                bundle.PutInt("CommodityNumber", 0);
                bundle.PutInt("CommodityCount", Model.CommodityCount);
                bundle.PutBoolean("HasSaveButton", editable);
                TabGroup.Instance.Navigate(typeof(CommodityActivity), bundle);
            };

            if (!editable)
            {
                section.Add(new StringElement(Resources.GetString(Resource.String.arrival), Model.ArrivedAtStop.ToString()));
                section.Add(new StringElement(Resources.GetString(Resource.String.departure), Model.DepartedStop.ToString()));
                section.Add(new StringElement(Resources.GetString(Resource.String.bol), Model.BOL));
                section.Add(new StringElement(Resources.GetString(Resource.String.seal_number), Model.SealNumber));
                section.Add(new StringElement(Resources.GetString(Resource.String.pod), Model.POD));
                section.Add(commodities);
            }
            else
            {
                var arrived = new BooleanElement(Resources.GetString(Resource.String.arrival), Model.ArrivedAtStop != null);
                section.Add(arrived);
                var departed = new BooleanElement(Resources.GetString(Resource.String.departure), false);
                section.Add(departed);
                var bol = new EntryElement(Resources.GetString(Resource.String.bol), Model.BOL);
                section.Add(bol);
                var seal = new EntryElement(Resources.GetString(Resource.String.seal_number), Model.SealNumber);
                section.Add(seal);
                var pod = new EntryElement(Resources.GetString(Resource.String.pod), Model.POD);
                section.Add(pod);
                section.Add(commodities);

                var hint = string.Empty;
                section.Add(new ButtonElement(Resources.GetString(Model.StopType == StopType.Pick ? Resource.String.update_pick : Resource.String.update_drop), delegate
                {
                    LoadSpinner.Show(TabContainer.Instance, () =>
                    {
                        hint = Resources.GetString(Resource.String.stop_upload_failed);
                        Model.ArrivedAtStop = arrived.Value ? Model.ArrivedAtStop ?? DateTime.Now : (DateTime?)null;
                        Model.DepartedStop = departed.Value ? DateTime.Now : (DateTime?)null;
                        Model.BOL = bol.Value;
                        Model.SealNumber = seal.Value;
                        Model.POD = pod.Value;

                        // The commodities go first, so the stop's validation sees their actuals.
                        if (Model.Commodities.Any(c => userService.UpdateCommodity(c).Value == null))
                        {
                            return;
                        }

                        var result = userService.UpdateStop(Model).Value;
                        if (result != null)
                        {
                            hint = result.ValidationList.Count > 0 ? string.Join("\n", result.ValidationList.Select(v => v.ValidationMessage)) : Resources.GetString(Resource.String.stop_uploaded);
                        }
                    }, () => new AlertDialog.Builder(TabContainer.Instance).SetMessage(hint).SetPositiveButton(Android.Resource.String.Ok, delegate
                    {
                    }).Show(), Resource.String.general_loading);
                }));
            }

            Root = new RootElement(string.Empty) { section };
            Dialog = new DialogHelper(this, ListView, Root);
        }
    }
}
