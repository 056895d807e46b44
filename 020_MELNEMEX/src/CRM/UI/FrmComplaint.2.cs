using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Dictionary.BLL;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace MELNEMEX.CRM.UI
{
	public partial class FrmComplaint : BaseDock
	{
		#region Constructor
		/// <summary>
		/// The status colour map starts empty and is filled by InitSearchControls. The palette
		/// below holds 11 colours, handed out in order.
		/// </summary>
		public FrmComplaint()
		{
			xBqEHcYdbje = new Dictionary<string, Color>();
			eQ9EHieIwqv = new List<Color>()
			{
				VJpa01SsEsYt3lMbHO1a(),
				W4SxM1SsK2FAANbV4aWR(),
				YB1EERSso03Wa5kyx51r(),
				Kxd32wSsLLShUTo5hm7W(),
				m3AB11SslsjEdZ8TEWLS(),
				PhSHM4SscTYHspQVyp0u(),
				mmOnlQSs54hmeOZnkMWf(),
				JIFl0XSs9DiNehsqvLRC(),
				aanMy7SsTHaMlE44pcFu(),
				aRQRxISsXva67GJ8rDHk(),
				DO6jHiSseksB2i63EORA(),
			};
			wCIEHHZRB6q = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292600);
			ViQEHPlAo6l = "";

			// InitializeComponent must run before InitSearchControls and the event wiring below,
			// because both use designer-created controls.
			InitializeComponent();

			InitSearchControls();

			fjecIPSsIr753V8nZBmI(O5lEFejtOal, new EventHandler(winGridViewPager1_OnPageChanged));
			nMvI55SskbaMmLflvIWN(O5lEFejtOal, new EventHandler(btnExcel_Click));

			// The edit handler is attached only if the user has one of the two permissions.
			// Without them, activating a row does nothing.
			if (LX2MlTSsbLCnNtTZd2Uo(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292616)) || LX2MlTSsbLCnNtTZd2Uo(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292648)))
			{
				L4VbBjSstGWMGH3Wndoq(O5lEFejtOal, new EventHandler(btnEdit_Click));
			}

			if (LX2MlTSsbLCnNtTZd2Uo(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292680)))
			{
				d6lFKcSsZoAxLoICwDi3(O5lEFejtOal, new EventHandler(pager_OnAddNew));
			}

			if (LX2MlTSsbLCnNtTZd2Uo(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292710)))
			{
				o6d9eVSspQWYTbjyZELm(O5lEFejtOal, new EventHandler(btnDelete_Click));
			}

			nvAX6gSs0HeslVv8QvSU(O5lEFejtOal, new EventHandler(winGridViewPager1_OnPageChanged));
			r2TPKgSayPgEtIfVDPwx(O5lEFejtOal, XDEEFOEV3TC);
			O5lEFejtOal.ShowLineNumber = true;
			O5lEFejtOal.BestFitColumnWith = false;

			a8Nm3rSs4IvFxWpYSZj0(O5lEFejtOal.gridView1, new EventHandler(gridView1_DataSourceChanged));
			c1J4BQSsu4uEkHRwxptW(O5lEFejtOal.gridView1, new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText));
			DQG3x4SsMwE2P4T2QUaZ(O5lEFejtOal.gridView1, new RowCellStyleEventHandler(gridView1_RowCellStyle));

			foreach (Control control in qIorQySaxWf1tm9JgSHb(aEuEFsJdsJy))
			{
				C6VPwkSsvLoyJtxJBrUP(control, new KeyEventHandler(NtxtKeyword_KeyUp));
			}

			EWhPD5SwCBMrccpQFDmc(Dj4EFjNLOPg, LX2MlTSsbLCnNtTZd2Uo(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292746)));
			EWhPD5SwCBMrccpQFDmc(RATEFk1RkWw, LX2MlTSsbLCnNtTZd2Uo(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292776)));

			// One delete permission gates both the button and the pager's own delete action, so
			// they cannot disagree.
			bool canDelete = LX2MlTSsbLCnNtTZd2Uo(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292812));
			EWhPD5SwCBMrccpQFDmc(DTAEFm004ja, canDelete);
			MHnMbFSa2Dj46WkP53Yo(O5lEFejtOal, canDelete);
		}
		#endregion

		#region Events
		/// <summary>
		/// Only the two matched columns are coloured. The colour comes from the row's status value
		/// through the map built in InitSearchControls.
		/// </summary>
		private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (!T4dChASwnwaXOX4jRfOv(fBIE4eSwRPu7eqGhvX1V(LN2YX8SwGEfUojXgPg1l(e)), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292848))
				&& !T4dChASwnwaXOX4jRfOv(fBIE4eSwRPu7eqGhvX1V(LN2YX8SwGEfUojXgPg1l(e)), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292864)))
			{
				return;
			}

			string key = M72PTOSwfmnw90v7FVbP(O5lEFejtOal.gridView1, rUD4uBSwSFbWiTAdin3L(e), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292880)).ToString();

			Color color = tvmWGaSwmsJixMg86rw4();
			if (xBqEHcYdbje.ContainsKey(key))
			{
				color = xBqEHcYdbje[key];
			}

			// A status with no map entry keeps the default colour, and then the cell style is left
			// unchanged, so unmapped rows look like ordinary rows.
			if (DoSwZBSwD4SkInD2Trp4(tvmWGaSwmsJixMg86rw4(), color))
			{
				dde9ySSwaguxwrqPQp2L(DP8TNuSwOkJLmyipMTu6(e), color);
				mARpEYSwwuAmvAe9QbGV(DP8TNuSwOkJLmyipMTu6(e), j1BIpRSwsjNgepjro2Zk());
			}
		}

		/// <summary>
		/// Each column kind returns after it sets its text, so a column gets at most one of these
		/// formats. A null value keeps the grid's default text.
		/// </summary>
		private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (UyAN9aSwypM0KIXCZQZq(wAycPBSwAVsHjvDgHFYo(ic9x58SwUbwGFWZmvTto(e)), typeof(DateTime)))
			{
				if (QoM3rUSwjKtl4I0Py0Q5(e) == null)
				{
					return;
				}

				// A value equal to this fixed date shows as blank rather than as that date.
				if (iqNoO2SwJvW5pOa6k0uJ(JRShR7Sw87WNky0A1wd4(QoM3rUSwjKtl4I0Py0Q5(e)), JvN6uNSwHi5D712ZanUZ(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292896))))
				{
					enVgrxSwBlyRpi6XsYOk(e, "");
				}
				else
				{
					enVgrxSwBlyRpi6XsYOk(e, JRShR7Sw87WNky0A1wd4(QoM3rUSwjKtl4I0Py0Q5(e)).ToString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292916)));
				}
				return;
			}

			if (T4dChASwnwaXOX4jRfOv(fBIE4eSwRPu7eqGhvX1V(ic9x58SwUbwGFWZmvTto(e)), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292952)))
			{
				if (QoM3rUSwjKtl4I0Py0Q5(e) == null)
				{
					return;
				}
				// Every formatted cell of this column makes one customer-name lookup by id.
				enVgrxSwBlyRpi6XsYOk(e, BLLFactory<Customer>.Instance.GetCustomerName(QoM3rUSwjKtl4I0Py0Q5(e).ToString(), null));
				return;
			}

			if (T4dChASwnwaXOX4jRfOv(fBIE4eSwRPu7eqGhvX1V(ic9x58SwUbwGFWZmvTto(e)), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292978))
				|| T4dChASwnwaXOX4jRfOv(fBIE4eSwRPu7eqGhvX1V(ic9x58SwUbwGFWZmvTto(e)), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(292998))
				|| T4dChASwnwaXOX4jRfOv(fBIE4eSwRPu7eqGhvX1V(ic9x58SwUbwGFWZmvTto(e)), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293014)))
			{
				if (QoM3rUSwjKtl4I0Py0Q5(e) == null)
				{
					return;
				}
				enVgrxSwBlyRpi6XsYOk(e, KbwqbKSwV65iX8BLPnIZ(QoM3rUSwjKtl4I0Py0Q5(e).ToString()));
			}
		}

		private void gridView1_DataSourceChanged(object sender, EventArgs e)
		{
			// With no columns or no rows there is nothing to size, so widths stay as they are.
			if (M5vLcaSwx52K2myOotBU(hNhWjxSw2BtOJh0yP9ZQ(O5lEFejtOal.gridView1)) <= 0 || cmr28QSwrQOSLOMF93Dg(O5lEFejtOal.gridView1) <= 0)
			{
				return;
			}

			// Every column is reset to 100 first, then the listed columns are widened to 200.
			// Reversing this order would undo the wider widths.
			foreach (GridColumn column in hNhWjxSw2BtOJh0yP9ZQ(O5lEFejtOal.gridView1))
			{
				yTjp17SwgOqcIkG6Dp0c(column, 100);
			}
			SetGridColumWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293032), 200);
			SetGridColumWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293058), 200);
			SetGridColumWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293072), 200);
			SetGridColumWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293090), 200);
			SetGridColumWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293116), 200);
		}

		private void SetGridColumWidth(string columnName, int width)
		{
			GridColumn column = (GridColumn)goprcySwFUr5ZCmYeQPP(hNhWjxSw2BtOJh0yP9ZQ(O5lEFejtOal.gridView1), columnName);
			// A name missing from the current data source is skipped, so the width list may name
			// columns that are absent.
			if (column == null)
			{
				return;
			}
			yTjp17SwgOqcIkG6Dp0c(column, width);
		}
		#endregion

		#region Methods

		/// <summary>
		/// 窗体加载
		/// </summary>
		public override void FormOnLoad()
		{
			// The search panel is set up before the first GetData, so that query sees the initial
			// search state.
			InitTree();
			GetData();
		}

		private void InitSearchControls()
		{
			B6oT2pSwhHF69evV2KEE(n8iEFqHYUf7, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293128));
			B6oT2pSwhHF69evV2KEE(OscEFBNjtUi, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293140));
			B6oT2pSwhHF69evV2KEE(h3VEFVWbTYT, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293152));
			B6oT2pSwhHF69evV2KEE(nx8EFy7D0bO, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293164));
			B6oT2pSwhHF69evV2KEE(TUXEFlPjmnP, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293176));
			B6oT2pSwhHF69evV2KEE(cPuEF4JXRYu, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293188));

			// Colours go to dictionary values, not keys, in enumeration order. A repeated value
			// keeps its first colour, and i advances only when a colour is assigned. With 13
			// distinct values, the first 11 get colours and the last 2 show the default.
			Dictionary<String, String> dict = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.Dictionary.BLL.DictData>.Instance.GetDictByDictType(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(293200));
			int i = 0;
			foreach (String key in dict.Keys)
			{
				if (xBqEHcYdbje.ContainsKey(dict[key]))
				{
					continue;
				}
				// Once the palette runs out, the remaining statuses get no entry and fall back to
				// the default colour.
				if (i >= eQ9EHieIwqv.Count)
				{
					continue;
				}
				xBqEHcYdbje.Add(dict[key], eQ9EHieIwqv[i++]);
			}
		}

		#endregion

		#region 菜单和按钮事件
		/// <summary>
		/// Every page change runs a fresh GetData instead of paging rows already loaded.
		/// </summary>
		private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
		{
			GetData();
		}
		#endregion

    }
}
