/*
 * Runs a small purchase flow against a remote CRM API for one Features value. The constructor
 * first checks connectivity. On Load, the form posts a BuyFeatureRequestModel identifying this
 * installation and the feature. The returned Status either closes the form with a message, shows a
 * waiting notice, or lists the purchasable products as cards in MainPanel. Pressing a card's buy
 * button clears the panel and builds a receipt entry form in its place. Saving that form posts a
 * BuyFeatureReceiptRequestModel to a second endpoint. Both requests share _feature and the same
 * encrypted serial-number code.
 */
using DevExpress.XtraEditors;
using SyreVan.classes;
using SyreVan.SyncWebSite.API;
using SyreVan.SyncWebSite.Models;
using CyneVex;
using NSCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace SyreVan.UI.Feature
{
    public partial class FrmBuyFeatures : Form
    {
        /// <summary>
        /// The feature being bought: its ToString() is sent as Attribute in both requests, and its
        /// display name fills the header labels.
        /// </summary>
        private readonly Features _feature;
        public FrmBuyFeatures(Features feature)
        {
            try
            {
                // Connectivity is checked by pinging a public host. A non-success reply, or an
                // exception from Send such as a failed name lookup, shows the same
                // not-purchased/connect-to-internet message.
                Ping x = new Ping();
                var reply = x.Send("www.google.com");

                if (reply.Status != IPStatus.Success)
                {
                    MessageBox.Show("شما این افزونه را نخریده اید جهت خرید سیستم خود را به اینترنت متصل فرمایید");
                    Close();
                }
            }
            catch
            {
                MessageBox.Show("شما این افزونه را نخریده اید جهت خرید سیستم خود را به اینترنت متصل فرمایید");
                Close();
            }
            // InitializeComponent and the field assignment run after the connectivity check
            // whatever its outcome.
            InitializeComponent();
            _feature = feature;
        }
        /// <summary>
        /// Empties MainPanel so the product cards can be replaced by the payment form; the panel is
        /// looked up by the Name "MainPanel" set in the designer.
        /// </summary>
        private void ClearMainPanel()
        {
            var panel = (Panel)Controls["MainPanel"];
            panel.Controls.Clear();
            foreach (var control in panel.Controls)
            {
                ((Control)control).Dispose();
            }

        }
        /// <summary>
        /// Builds the receipt entry form for the chosen product. productId is carried into the
        /// receipt request, and price arrives as a string that is converted back to decimal for
        /// display.
        /// </summary>
        private void AddPaymentInfo(int productId, string productName, string featureName, string price)
        {
            // Blanking lblDetail removes the buy prompt written during Load.
            lblDetail.Text = string.Empty;
            Font font = new Font("Tahoma", 12);
            var panel = (Panel)Controls["MainPanel"];
            
            #region label "lblPrice"

            // The amount is formatted with GlobalVars.MoneyFormat. Convert.ToDecimal round-trips
            // the value here because it came from product.price.ToString() under the same culture.
            var lblPrice = new Label
            {
                Text = "لطفا مبلغ " + Convert.ToDecimal(price).ToString(GlobalVars.MoneyFormat) + " به کارت 0000000000000000 واریز فرمایید و مبلغ و رسید آن را ارسال کنید",
                Size = new Size(500, 20),
                TextAlign = ContentAlignment.MiddleCenter,
                RightToLeft = RightToLeft.No,
            };
            #endregion

            #region label "lblTextPrice"

            var lblTextPrice = new Label
            {
                Text = "مبلغ",
                Size = new Size(500, 20),
            };
            #endregion

            #region textbox "txtPrice"

            var txtPrice = new TextBox
            {
                Size = new Size(500, 20),
            };
            #endregion

            #region label "lblTextTrackingCode"

            var lblTextTrackingCode = new Label
            {
                Text = "رسید",
                Size = new Size(500, 20),
            };
            #endregion

            #region textbox "txtTrackingCode"

            var txtTrackingCode = new TextBox
            {
                Size = new Size(500, 20),
            };
            #endregion

            #region label "lblTextRegDate"

            var lblTextRegDate = new Label
            {
                Text = "تاریخ",
                Size = new Size(500, 20),
            };
            #endregion

            #region NSDatePicker "datePicker"

            // Persian is the primary calendar and Gregorian the secondary; the Location and Size
            // given here are overwritten further down.
            var datePicker = new NSDatePicker()
            {
                CalendarDateFormat = "dddd, MM/dd/yyyy",
                Date = new NSDate(),
                DefaultMinYear = 2000,
                FirstDayOfWeek = CyneVex.WeekDay.Monday,
                Format = CyneVexFormat.NSDF_SPECIFIC_SHORT | CyneVexFormat.NSDF_SPECIFIC_YEAR | CyneVexFormat.NSDF_SHORT_DAY,
                Location = new Point(3, 98),
                Name = "cFromDate",
                PrimaryDateType = NSDateType.Persian,
                SecondaryDateType = NSDateType.Gregorian,
                SecondaryFormat = "dddd, MM/dd/yyyy",
                ShortDayNames = false,
                ShortMonthNames = false,
                ShortYear = false,
                ShowCalendarSelector = true,
                Size = new Size(209, 24),
                TabIndex = 1,
                UseGlobalSettings = true,
            };
            // Defaults the registration date to the current moment; whatever DateTime the picker
            // holds at save time is sent as RegisterDateTime.
            datePicker.Date.date = DateTime.Now;
            datePicker.Size = new Size(500, 20);

            #endregion

            #region label "lblTextDescription"

            var lblTextDescription = new Label
            {
                Text = "توضیحات",
                Size = new Size(500, 20),
            };
            #endregion

            #region textbox "txtDescription"

            var txtDescription = new TextBox
            {
                Size = new Size(500, 20),
            };
            #endregion

            #region button "btnSave"

            var btnSave = new Button
            {
                Text = "ثبت رسید",
                Size = new Size(500, 40),
            };
            // On save, all three inputs are trimmed. Price is checked before the tracking code, so
            // only the first missing one is reported. Description may be empty.
            btnSave.Click += (s, ev) =>
            {
                var txtP= txtPrice.Text.Trim();
                var txtT = txtTrackingCode.Text.Trim();
                var txtD = txtDescription.Text.Trim();

                var error = string.Empty;
                if (string.IsNullOrWhiteSpace(txtP)){error = "لطفا مبلغ را وارد فرمایید";}
                else if (string.IsNullOrWhiteSpace(txtT)){ error = "لطفا رسید را وارد فرمایید"; }
                try
                {
                    // This parse is only a check: text that is not a decimal stops the save with
                    // its own message, and the amount is parsed again when the request is built.
                    var amount = Convert.ToDecimal(txtP);
                }
                catch
                {
                    NSMessageBox.Show("لطفا مبلغ را صحیح وارد فرمایید");
                    return;
                }
                if (error != string.Empty)
                {
                    NSMessageBox.Show(error);
                    return;
                }

                try
                {
                    var client = new API();

                    var result = client.Post<BuyFeatureReceiptRequestModel, BuyFeatureReceiptResponseModel>(
                        Constants.CrmApiV1_BuyFeatureReceipt,
                        new BuyFeatureReceiptRequestModel
                        {
                            ApiKey = "Temp",
                            Application = Constants.ApplicationId,
                            Attribute = _feature.ToString(),
                            Code = NSEncryptEasy.Encrypt(clFeatureManagerFactory.Instance.SerialNumber,Constants.EncryptionKey),
                            Amount = Convert.ToDecimal(txtP),
                            Description = txtD,
                            RegisterDateTime = datePicker.Date.date,
                            TrackingCode = txtT,
                            ProductId = productId
                        });
                    if (result.StatusCode != HttpStatusCode.OK || result == null)
                    {
                        NSMessageBox.Show("خطا در دریافت اطلاعات لطفا");
                        return;
                    }
                    // Ok clears the error. The seven account or lock statuses all map to one
                    // lock-not-registered message. Every other status, for example AttributeExist
                    // or RequestExist, gets the generic save error. Only Ok reaches the
                    // confirmation and closes the form.
                    switch (result.Status)
                    {
                        case BuyFeatureResponseStatus.Ok:
                            error = string.Empty;
                            break;
                        case BuyFeatureResponseStatus.Unauthorized:
                        case BuyFeatureResponseStatus.HardwareLockNotFound:
                        case BuyFeatureResponseStatus.HardwareLockDisable:
                        case BuyFeatureResponseStatus.HardwareLockNotHealthy:
                        case BuyFeatureResponseStatus.PersonNotFound:
                        case BuyFeatureResponseStatus.Expired:
                        case BuyFeatureResponseStatus.NotCompleted:
                            error = "قفل در سیستم ثبت نشده است";
                            break;
                        default:
                            error = "خطا در ثبت اطلاعات.";
                            break;
                    }
                    if (error != string.Empty)
                    {
                        NSMessageBox.Show(error);
                        return;
                    }
                    NSMessageBox.Show("اطلاعات ثبت شد لطفا در انتظار تایید پرداخت توسط ما باشید");
                    Close();

                }
                catch
                {
                    // Any exception while building or posting the receipt lands here and leaves
                    // the form open with the entered values, so the save can be retried.
                    NSMessageBox.Show("خطا در دریافت اطلاعات لطفا اینترنت خود را بررسی کنید");
                }
            };
            #endregion

            panel.Controls.Add(lblPrice);
            panel.Controls.Add(lblTextPrice);
            panel.Controls.Add(txtPrice);
            panel.Controls.Add(lblTextTrackingCode);
            panel.Controls.Add(txtTrackingCode);
            panel.Controls.Add(lblTextRegDate);
            panel.Controls.Add(datePicker);
            panel.Controls.Add(lblTextDescription);
            panel.Controls.Add(txtDescription);
            panel.Controls.Add(btnSave);

            // Controls are stacked top to bottom, each 10px below the previous one's bottom edge,
            // at x = panel.Location.X + 30 (3 + 30 = 33). With 20px labels this gives y = 0, 30,
            // 60, and so on, using each control's Size.Height at this point.
            lblPrice.Location = new Point(panel.Location.X + 30, 0);
            lblTextPrice.Location = new Point(panel.Location.X + 30, lblPrice.Location.Y + lblPrice.Size.Height + 10);
            txtPrice.Location = new Point(panel.Location.X + 30, lblTextPrice.Location.Y + lblTextPrice.Size.Height + 10);
            lblTextTrackingCode.Location = new Point(panel.Location.X + 30, txtPrice.Location.Y + txtPrice.Size.Height + 10);
            txtTrackingCode.Location = new Point(panel.Location.X + 30, lblTextTrackingCode.Location.Y + lblTextTrackingCode.Size.Height + 10);
            lblTextRegDate.Location = new Point(panel.Location.X + 30, txtTrackingCode.Location.Y + txtTrackingCode.Size.Height + 10);
            datePicker.Location = new Point(panel.Location.X + 30, lblTextRegDate.Location.Y + lblTextRegDate.Size.Height + 10);
            lblTextDescription.Location = new Point(panel.Location.X + 30, datePicker.Location.Y + datePicker.Size.Height + 10);
            txtDescription.Location = new Point(panel.Location.X + 30, lblTextDescription.Location.Y + lblTextDescription.Size.Height + 10);
            btnSave.Location = new Point(panel.Location.X + 30, txtDescription.Location.Y + txtDescription.Size.Height + 10);
        }
        /// <summary>
        /// Adds one 400x400 product card holding an image, a name and a buy button. Cards are
        /// spaced 500px apart vertically, and MainPanel's AutoScroll lets the user scroll to cards
        /// below its 525px height.
        /// </summary>
        private void AddProduct(int index, Product product)
        {
            var panel = (Panel)Controls["MainPanel"];
            Font font = new Font("Tahoma", 12);
            #region pictureBox "pbImage"

            // The image path from the API is appended to Constants.BaseCrmUrl and loaded by the
            // PictureBox from that location.
            var pbImage = new PictureBox
            {
                Size = new Size(300, 300),
                SizeMode = PictureBoxSizeMode.StretchImage,
                ImageLocation = Constants.BaseCrmUrl + product.image
            };

            #endregion

            #region label "lblName"

            var lblName = new Label
            {
                Text = product.name,
                Size = new Size(300, 20),
                TextAlign = ContentAlignment.MiddleCenter,
            };

            #endregion

            #region button "btnBuy"

            var btnBuy = new Button
            {
                Text = "خرید افزونه",
                Size = new Size(300, 40),
            };
            // The lambda captures this card's product, so each buy button opens the payment form
            // for its own id and price.
            btnBuy.Click += (s, ev) =>
            {
                ClearMainPanel();
                AddPaymentInfo(product.id, product.name,_feature.ToString(), product.price.ToString());
            };
            #endregion

            #region panel "p"

            // Font assignment is wrapped in a catch that discards any exception, leaving the
            // default font if it fails.
            try
            {
                lblName.Font = font;
                btnBuy.Font = font;
            }
            catch { }

            var p = new Panel
            {
                Size = new Size(400, 400)
            };
            p.Controls.Add(pbImage);
            p.Controls.Add(lblName);
            p.Controls.Add(btnBuy);
            // Vertical position from the card index: index 0 sits at y = 25, index 1 at 525, index
            // 2 at 1025.
            p.Location = new Point(30, index * 500 + 25);
            #endregion

            // Inside the card, x = p.Location.X + 30 = 60. The picture sits at y 0, the name at
            // 310 (300 + 10) and the button at 340. The button's bottom edge at 380 fits within
            // the 400px card.
            pbImage.Location = new Point(p.Location.X + 30, 0);
            lblName.Location = new Point(p.Location.X + 30, pbImage.Location.Y + pbImage.Size.Height + 10);
            btnBuy.Location = new Point(p.Location.X + 30, lblName.Location.Y + lblName.Size.Height + 10);

            panel.Controls.Add(p);
        }
        #region Product Class
        /// <summary>
        /// Item shape for the Products list in the Load response; this form reads id, name, image
        /// and price.
        /// </summary>
        private class Product
        {
            public int id { get; set; }
            public string name { get; set; }
            public string shortDescription { get; set; }
            public string description { get; set; }
            public long durationLong { get; set; }
            public string image { get; set; }
            public decimal price { get; set; }
        }
        #endregion
        /// <summary>
        /// Request body for the Load query, sent with the application id, the encrypted serial code
        /// and the feature name.
        /// </summary>
        public class BuyFeatureRequestModel
        {
            public int Application { get; set; }
            public string ApiKey { get; set; } = "";
            public string Code { get; set; } = "";
            public string Attribute { get; set; } = "";
        }
        /// <summary>
        /// Response to the Load query; Load reads Status, StatusCode and Products.
        /// </summary>
        private class BuyFeatureResponseModel : BaseHttpResponse
        {
            public bool ActivePaymentBank { get; set; }
            public bool ActivePaymentBill { get; set; }
            public BuyFeatureResponseStatus Status { get; set; }
            public List<Product> Products { get; set; } = new List<Product>();
        }
        /// <summary>
        /// Decides what Load shows once Status carries no error: the product cards, or a waiting
        /// notice.
        /// </summary>
        public enum BuyFeatureWizard
        {
            ShowProducts = 1,
            WaitingForApproval = 3
        }
        /// <summary>
        /// Status codes shared by both responses; the switches in Load and in the save handler map
        /// them to messages or wizard states.
        /// </summary>
        public enum BuyFeatureResponseStatus
        {
            Ok = 0,
            Unauthorized = 1,
            HardwareLockNotFound = 2,
            HardwareLockDisable = 3,
            HardwareLockNotHealthy = 4,
            PersonNotFound = 5,
            Expired = 6,
            NotCompleted = 7,
            AttributeExist = 8,
            AttributeNotExist = 9,
            ProductNotFound = 10,
            RequestExist = 11
        }
        /// <summary>
        /// Receipt body posted by the save button: the product id, amount, tracking code, date and
        /// description, plus the same identification fields as the Load request.
        /// </summary>
        public class BuyFeatureReceiptRequestModel
        {
            public int Application { get; set; }
            public int ProductId { get; set; }
            public decimal Amount { get; set; }

            public DateTime RegisterDateTime { get; set; }
            public string ApiKey { get; set; } = "";
            public string Code { get; set; } = "";
            public string Attribute { get; set; } = "";
            public string TrackingCode { get; set; } = "";
            public string Description { get; set; } = "";
        }
        private class BuyFeatureReceiptResponseModel : BaseHttpResponse
        {
            public BuyFeatureResponseStatus Status { get; set; }
        }
        /// <summary>
        /// Fills the header labels with the feature's display name, then queries the API. A failed
        /// request or a non-OK HTTP status closes the form.
        /// </summary>
        private void FrmBuyFeatures_Load(object sender, EventArgs e)
        {
            try
            {
                lblFeatureName.Text = clEnumNames.Name(_feature);
                lblDetail.Text = "جهت خرید امکان " + clEnumNames.Name(_feature) + " بر روی دکمه خرید کلید فرمایید ";

                var client = new API();

                BuyFeatureResponseModel result = null;
                try
                {
                    result =  client.Post<BuyFeatureRequestModel, BuyFeatureResponseModel>(
                            Constants.CrmApiV1_BuyFeature,
                            new BuyFeatureRequestModel
                            {
                                ApiKey = "Temp",
                                Application = Constants.ApplicationId,
                                Attribute = _feature.ToString(),
                                Code = NSEncryptEasy.Encrypt(clFeatureManagerFactory.Instance.SerialNumber,Constants.EncryptionKey)
                            });
                }
                catch
                {
                    NSMessageBox.Show("خطا در دریافت اطلاعات لطفا اینترنت خود را بررسی کنید");
                    Close();
                    return;
                }

                if (result.StatusCode != HttpStatusCode.OK || result == null)
                {
                    NSMessageBox.Show("خطا در دریافت اطلاعات");
                    Close();
                    return;
                }
                // The wizard state starts at ShowProducts, so both Ok and AttributeNotExist lead
                // to the product list; only RequestExist switches to the waiting notice.
                var waitState = BuyFeatureWizard.ShowProducts;
                string error = string.Empty;
                switch (result.Status)
                {
                    case BuyFeatureResponseStatus.Ok:
                        error = string.Empty;
                        break;
                    case BuyFeatureResponseStatus.Unauthorized:
                    case BuyFeatureResponseStatus.HardwareLockNotFound:
                    case BuyFeatureResponseStatus.HardwareLockDisable:
                    case BuyFeatureResponseStatus.HardwareLockNotHealthy:
                    case BuyFeatureResponseStatus.PersonNotFound:
                    case BuyFeatureResponseStatus.Expired:
                    case BuyFeatureResponseStatus.NotCompleted:
                        error = "قفل در سیستم ثبت نشده است";
                        break;
                    case BuyFeatureResponseStatus.AttributeExist:
                        // AttributeExist tells the user to activate the feature from the file menu
                        // and closes the form immediately.
                        NSMessageBox.Show("لطفا روی منوی پرونده << فعال سازی و به روز رسانی افزونه ها، کلیک کنید تا این افزونه برای شما فعال گردد");
                        Close();
                        return;
                    case BuyFeatureResponseStatus.AttributeNotExist:
                        waitState = BuyFeatureWizard.ShowProducts;
                        break;
                    case BuyFeatureResponseStatus.RequestExist:
                        waitState = BuyFeatureWizard.WaitingForApproval;
                        break;
                    default:
                        error = "خطا در گرفتن اطلاعات صاحب نرم افزار.";
                        break;
                }


                if (error != string.Empty)
                {
                    NSMessageBox.Show(error);
                    Close();
                    return;
                }
                // Products are added in response order, and the loop index sets each card's
                // vertical position; an empty list leaves MainPanel blank under the prompt.
                switch (waitState)
                {
                    case BuyFeatureWizard.ShowProducts:
                        for (int i = 0; i < result.Products.Count; i++)
                            AddProduct(i, result.Products[i]);
                        break;
                    case BuyFeatureWizard.WaitingForApproval:
                        lblDetail.Text = "شما قبلا این امکان را خریده اید  لطفا منتظر باشید تا رسید شما تایید گردد";
                        break;
                }

            }
            catch
            {
                // Any other exception during Load, including one raised while building product
                // cards, shows a generic message and closes the form.
                NSMessageBox.Show("خطا در دریافت اطلاعات");
                Close();
            }
        }
    }
}
