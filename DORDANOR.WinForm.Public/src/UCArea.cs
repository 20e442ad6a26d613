/*
 * Lets the user pick a province, city and county from a three-level area list and exposes the
 * chosen county code as AreaCode. When the control loads, the whole list is fetched once on a
 * worker thread and kept in _AreaList, and each level is filtered from it in memory by parent
 * code. Choosing a province refills the city box and choosing a city refills the county box, each
 * starting at the "请选择" placeholder. A code set through AreaCode is applied by walking up from the
 * county to its city and province, both when it is set and again once the list arrives, so it may
 * be set before loading finishes.
 */
using DORDANOR.Public;
using DORDANOR.Public.DictionaryService;
using DORDANOR.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;


namespace DORDANOR.WinForm.Public
{
    /// <summary>
    /// 地区选择控件 
    /// </summary>
    public partial class UCArea : UserControl
    {
        private delegate void invokeDelegate();

        /// <summary>
        /// Holds the code to show; the getter also overwrites it with the current county selection.
        /// </summary>
        private string _AreaCode = string.Empty;
        public string AreaCode
        {
            get
            {
                // The placeholder is recognised by its text, so an unset county, or a province or
                // city left at the placeholder, which leaves the county box with only its
                // placeholder, yields an empty string.
                if (cbCountyList.Text == "请选择")
                {
                    _AreaCode = string.Empty;
                }
                else
                {
                    _AreaCode = cbCountyList.SelectedItem == null ? "" : (cbCountyList.SelectedItem as Area).AreaCode;
                }
                return _AreaCode;
            }
            set
            {
                // Before the list has loaded, SetDefaultArea returns at once; the stored value is
                // applied later when LoadAreaList calls SetDefaultArea.
                _AreaCode = value;
                this.SetDefaultArea();
            }
        }
        
        [Browsable(true), Description("头名称"), Category("自定义属性"), DefaultValue("区域：")]
        public string HeadText
        {
            get
            {
                return lbHeadName.Text;
            }
            set
            {
                lbHeadName.Text = value;
            }
        }

        /// <summary>
        /// Every area from the service, empty until a load succeeds; SetDefaultArea treats an empty
        /// list as not ready.
        /// </summary>
        private List<Area> _AreaList = new List<Area>();

        /// <summary>
        /// 控制面板加载
        /// </summary>
        public UCArea()
        {
            InitializeComponent();            
            try
            {
                // Moving from no selection to index 0 fires cbProvinceList_SelectedIndexChanged,
                // which replaces the city items and, through the city handler, the county items
                // with Area placeholders, so later casts to Area find Area objects there.
                cbProvinceList.SelectedIndex = 0;
                cbCityList.SelectedIndex = 0;
                cbCountyList.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                DORDANOR.GlobalError.LogHelper.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 加载区域列表
        /// </summary>
        private void LoadAreaList()
        {
            try
            {
                ThreadStart t = new ThreadStart(() =>
                {
                    // The service call runs on the worker thread; Invoke runs only the filling of
                    // the boxes on the UI thread. A failure, or a control disposed meanwhile, is
                    // logged here.
                    try
                    {
                        GetAreaListRequest req = new GetAreaListRequest();
                        req.reqModel = new GetAreaListReqModel();

                        GetAreaListResponse res = WcfHelper<IDictionaryService>.UseService<GetAreaListResponse>(a => a.GetAreaList(req));
                        this.Invoke(new ThreadStart(() =>
                        {
                            if (ResultMsgController.ParsingResultMsg(res.GetAreaListResult))
                            {
                                // Must be replaced before SetProvinceList runs, since the province
                                // filter and both change handlers read _AreaList.
                                this._AreaList = res.resModel.AreaList.ToList<Area>();
                                this.SetProvinceList();  //设置省
                                // SetProvinceList leaves every box at its placeholder, so this
                                // call is what selects a code set earlier through AreaCode.
                                this.SetDefaultArea();   //设置默认显示--具体到区
                            }
                        }));
                    }
                    catch (Exception ex)
                    {
                        DORDANOR.GlobalError.LogHelper.Error(ex.Message, ex);
                    }
                });
                Thread workThread = new Thread(t);
                workThread.Start();
            }
            catch (Exception ex)
            {
                DORDANOR.GlobalError.LogHelper.Error(ex.Message, ex);
            }
        }
               
        /// <summary>
        /// 设置省
        /// </summary>
        private void SetProvinceList()
        {
            try
            {
                cbProvinceList.Items.Clear();
                cbProvinceList.DisplayMember = "AreaName";
                cbProvinceList.ValueMember = "AreaCode";
                cbProvinceList.Items.Add(new Area() { AreaCode = "", AreaName = "请选择" });
                // Entries whose parent code is "86" are taken as the top level.
                foreach (Area area in _AreaList.Where(p => p.ParentAreaCode == "86"))
                {
                    cbProvinceList.Items.Add(area);
                }  
                // Selecting index 0 fires cbProvinceList_SelectedIndexChanged, which resets the
                // city and then the county box to their placeholders.
                cbProvinceList.SelectedIndex = 0;      
            }
            catch (Exception ex)
            {
                DORDANOR.GlobalError.LogHelper.Error(ex.Message, ex);
            }
        }

        private void cbProvinceList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cbCityList.Items.Clear();
                cbCityList.DisplayMember = "AreaName";
                cbCityList.ValueMember = "AreaCode";
                cbCityList.Items.Add(new Area() { AreaCode = "", AreaName = "请选择" });

                if (cbProvinceList.Text == "请选择")
                {
                    cbCityList.SelectedIndex = 0;
                }
                else
                {
                    Area pArea = cbProvinceList.SelectedItem as Area;

                    // Children are matched by ParentAreaCode against the chosen province's code; a
                    // province with no children leaves only the placeholder.
                    foreach (var item in _AreaList.Where(p => p.ParentAreaCode == pArea.AreaCode))
                    {
                        cbCityList.Items.Add(item);
                    }
                    // Selecting index 0 cascades into cbCityList_SelectedIndexChanged, which
                    // rebuilds the county box for the first city entry.
                    cbCityList.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                DORDANOR.GlobalError.LogHelper.Error(ex.Message, ex);
            }            
        }

        private void cbCityList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cbCountyList.Items.Clear();
                cbCountyList.DisplayMember = "AreaName";
                cbCountyList.ValueMember = "AreaCode";
                cbCountyList.Items.Add(new Area() { AreaCode = "", AreaName = "请选择" });

                if (cbCityList.Text == "请选择")
                {
                    cbCountyList.SelectedIndex = 0;
                }
                else
                {
                    Area pArea = cbCityList.SelectedItem as Area;

                    // Counties are matched by ParentAreaCode against the chosen city's code.
                    foreach (var item in _AreaList.Where(p => p.ParentAreaCode == pArea.AreaCode))
                    {
                        cbCountyList.Items.Add(item);
                    }
                    cbCountyList.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                DORDANOR.GlobalError.LogHelper.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 设置默认显示--具体到区
        /// </summary>
        private void SetDefaultArea()
        {
            try
            {
                if (_AreaList.Count <= 0)
                {
                    return;
                }

                // Walks upward: for county code C whose entry has parent T, where T's entry has
                // parent P, cityCode becomes T and provinceCode becomes P. A code not in the list
                // falls back to the parent code of a new Area.
                string cityCode = (_AreaList.FirstOrDefault(p => p.AreaCode == _AreaCode) ?? new Area()).ParentAreaCode;
                string provinceCode = (_AreaList.FirstOrDefault(p => p.AreaCode == cityCode) ?? new Area()).ParentAreaCode;

                // Order matters: selecting the province fires its handler and refills the city box
                // that the next loop searches, and selecting the city refills the county box in
                // the same way. No loop breaks, so with repeated codes the last match wins.
                foreach (var item in cbProvinceList.Items)
                {
                    if ((item as Area).AreaCode == provinceCode)
                    {
                        cbProvinceList.SelectedIndex = cbProvinceList.Items.IndexOf(item);
                    }
                }

                foreach (var item in cbCityList.Items)
                {
                    if ((item as Area).AreaCode == cityCode)
                    {
                        cbCityList.SelectedIndex = cbCityList.Items.IndexOf(item);
                    }
                }

                foreach (var item in cbCountyList.Items)
                {
                    if ((item as Area).AreaCode == _AreaCode)
                    {
                        cbCountyList.SelectedIndex = cbCountyList.Items.IndexOf(item);
                    }
                }
            }
            catch (Exception ex)
            {
                DORDANOR.GlobalError.LogHelper.Error(ex.Message, ex);
            }   
            
            
        }

        private void UCArea_Load(object sender, EventArgs e)
        {
            try
            {
                // Skips the service call while the control is hosted in the Windows Forms
                // designer.
                if (this.DesignMode)
                {
                    return;
                }

                this.LoadAreaList();
            }
            catch (Exception ex)
            {
                DORDANOR.GlobalError.LogHelper.Error(ex.Message, ex);
            }
        }
    }
}
