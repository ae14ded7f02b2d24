/*
 * Keeps the editor's result views in step with the current TopSchema. The Rebuild methods refresh
 * the menu, the notation label, the filtered result set and two virtual-mode grids, and the
 * CellValueNeeded and CellFormatting handlers work out each cell's text and colour when the grid
 * asks for it. RebuildResults fills topRess with the results that match the selected ice, seismic
 * and calculation-method filters. Every grid handler and RebuildRivetsResult read topRess, so it
 * must be rebuilt before the grids are refreshed. The menu handlers at the end build a changed
 * BeamDB and route it through the undo manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelteRio.BL.Rebuilders;
using MelteRio.Data;
using MelteRio.Services;
using StatUs.UI.Services;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.Top;

namespace StatUs.UI.Views
{
	public partial class TopSchemaEditorForm : Form, ITopSchemaEditor, IResultUsing
	{
		#region Private

		/// <summary>
		/// With no schema, topRess and the column visibility are left exactly as they were.
		/// </summary>
		void RebuildResults()
		{
			if (TopSchema == null)
				return;//ничего не рисуем

			// Each filter acts as a set of allowed values, so a result is kept only when its ice,
			// seismic and method flags all fall in the selected sets. The grids then take the
			// per-cell maximum over every kept result.
			topRess = TopSchema.Results
				.Where(r => IsIce.Contains(r.IsIce) && IsSeismic.Contains(r.IsSeismic) && IsFem.Contains(r.IsFem))
				.ToArray(); ;

			// Vertical columns show only for a weight load on a non-ceiling schema, and horizontal
			// columns for a wind load or any ceiling. A ceiling schema therefore always shows the
			// horizontal set and never the vertical one.
			colPrFz.Visible = colPrMz.Visible = colRivetShear.Visible = colRivetCrumple.Visible = TopData.IsWeight && !cData.IsCeiling;
			colPrFy.Visible = colPrMy.Visible = colRivetTensile.Visible = TopData.IsWind || cData.IsCeiling;
			// Mono's grid fills its columns to its width again only on a layout, not when one is shown or hidden
			dgvProfileResults.PerformLayout();
			dgvRivetResults.PerformLayout();
		}

		void RebuildMenu()
		{
			btSeismic.Visible = btIsShowValues.Visible = btPeriod.Visible = btMaximize.Visible = btCenter.Visible = btCalcType.Visible = TopSchema != null;
			// The zone menu also needs a wind load and an available angle zone, on top of an
			// existing schema.
			btZone.Visible = TopSchema != null && TopData.IsWind && cData.WindData.HasAngleZone;

			if (TopSchema == null)
				return;//дальше - настройки активности пунктов меню

			// Without seismic load in the schema, only the "no seismic" item stays checked and
			// every other seismic choice is disabled.
			if (!TopSchema.CommonData.NeedSeismic)
			{
				btAllSeismic.Checked = btAllSeismic.Enabled = btHorSeismic.Checked = btHorSeismic.Enabled = btVertSeismic.Enabled = btVertSeismic.Checked = false;
				btNoSeismic.Checked = true;
			}
			else
			{
				btAllSeismic.Checked = IsSeismic == IsNo<Seismic>.All;
				btHorSeismic.Checked = IsSeismic == Seismic.Horizontal;
				btVertSeismic.Checked = IsSeismic == Seismic.Vertical;
				btNoSeismic.Checked = IsSeismic == IsNo<Seismic>.No;
				btAllSeismic.Enabled = btHorSeismic.Enabled = btVertSeismic.Enabled = true;

				// Horizontal seismic is hidden for ceiling schemas but stays enabled.
				btHorSeismic.Visible = !cData.IsCeiling;
			}

			btSeismic.SetImageFromItem();

			// Without ice, the combined item becomes a recalculation action (see its caption and
			// tooltip) and only summer can be selected. With ice it is an ordinary filter choice.
			if (!TopSchema.CommonData.NeedIce)
			{
				btSummerWinter.Checked = false;
				btSummerWinter.Text = "Пересчитать в летний и зимний периоды";
				btSummerWinter.ToolTipText = "Схема расчитана без учета гололёдной нагрузки." +
								"\nНажмите чтобы пересчитать схему в летний и зимний периоды" +
								"\nи показать маскимальные нагрузки между значениями в эти периоды (для каждого элеметна в отдельности).";
				btSummer.Checked = true;
				btWinter.Enabled = btWinter.Checked = false;
			}
			else
			{
				btSummerWinter.Checked = IsIce == IsNo<Ice>.YesAndNo;
				btSummerWinter.Text = "Летний и зимний периоды";
				btSummerWinter.ToolTipText = "Показать маскимальные нагрузки из значений в летний и зимний периоды (для каждого элеметна в отдельности).";
				btSummer.Checked = IsIce == IsNo<Ice>.No;
				btWinter.Checked = IsIce == IsNo<Ice>.Is;
				btWinter.Enabled = true;
			}

			btPeriod.SetImageFromItem();

			// In Top mode the method button is disabled. Nothing in this method enables it again.
			if (topMode == TopMode.Top)
			{
				btCalcType.Enabled = false;
				btCalcType.ToolTipText = "В выбранном режиме доступен только расчёт по формулам";
			}

			// The checked method keeps a plain caption and the others read as recalculation
			// actions. For example, with IsFem No, btFormula is checked and reads "По формулам",
			// while btFem and btFemFormula start with "Пересчитать" and btCalcType shows
			// "Формулы".
			btFemFormula.Checked = IsFem == IsNo<Fem>.YesAndNo;
			btFemFormula.Text = IsFem == IsNo<Fem>.YesAndNo ? "По формулам и методу конечных элементов" : "Пересчитать по формулам и методу конечных элементов";
			btFormula.Checked = IsFem == IsNo<Fem>.No;
			btFormula.Text = IsFem == IsNo<Fem>.No ? "По формулам" : "Пересчитать по формулам";
			btFem.Checked = IsFem == IsNo<Fem>.Is;
			btFem.Text = IsFem == IsNo<Fem>.Is ? "По методу конечных элементов" : "Пересчитать по методу конечных элементов";
			btCalcType.Text = IsFem == IsNo<Fem>.YesAndNo ? "Формулы+МКЭ" : IsFem == IsNo<Fem>.Is ? "МКЭ" : "Формулы";

			// The zone items follow the same pattern: the current zone is checked, and the other
			// one is offered as a recalculation.
			if (TopSchema.WindZone == WindZone.Normal)
			{
				btNormZone.Checked = true;
				btNormZone.Text = "Рядовая зона";
				btAngleZone.Checked = false;
				btAngleZone.Text = "Пересчитать схему в угловой зоне";
			}
			else
			{
				btNormZone.Checked = false;
				btNormZone.Text = "Пересчитать схему в рядовой зоне";
				btAngleZone.Checked = true;
				btAngleZone.Text = "Угловая зона";
			}
			btZone.SetImageFromItem();
		}

		void RebuildNotation()
		{
			// The label is hidden with no schema. Otherwise its background takes the painter's
			// correctness colour for the whole schema.
			lbNotation.Visible = TopSchema != null;

			if (TopSchema == null)
				return;

			lbNotation.Text = TopSchema.ProfileDB.Text + " " + TopSchema.BeamDB.Notation + " цена: " + TopSchema.PriceText;
			lbNotation.BackColor = painter.GetColorByCorrect(TopSchema);
		}

		void RebuildProfileResult()
		{
			if (TopSchema == null)
				return;

			// The worst of stress and the two deflection percentages colours the button on a 0–100
			// scale. For example, 40, 85 and 60 give 85.
			double mainRelative = new[] { TopSchema.StressPercent, TopSchema.DeflectWeightPercent, TopSchema.DeflectWindPercent }.Max();
			btProfile.BackColor = painter.GetColorByLoad(mainRelative, 0, 100, LoadMode.Stress, true);

			// Setting the count to zero first makes the virtual grid drop its existing rows when
			// the span count changes. When the count is unchanged, the rows are kept and only
			// repainted.
			if (dgvProfileResults.RowCount != TopSchema.BeamDB.SpanCountFull)
			{
				dgvProfileResults.RowCount = 0;
				dgvProfileResults.RowCount = TopSchema.BeamDB.SpanCountFull;
			}

			// The first and last rows are the console positions. Each is shown only when its
			// console flag is set and its span is positive, and only these two rows are toggled
			// here.
			dgvProfileResults.Rows[0].Visible = TopSchema.BeamDB.IsConsole1 && TopSchema.BeamDB.Spans[0] > 0;
			dgvProfileResults.Rows[TopSchema.BeamDB.SpanCountFull - 1].Visible = TopSchema.BeamDB.IsConsole2 && TopSchema.BeamDB.Spans.Last() > 0;

			// Invalidating makes the grid ask the handlers below for values and formatting again
			// before the height is fitted.
			dgvProfileResults.Invalidate();
			DgvMethods.SetAutoHeight(dgvProfileResults, 0);
		}

		void RebuildRivetsResult()
		{
			if (TopSchema == null)
				return;

			// Without rivet data nothing changes, not even the row count.
			var rivetResult = TopSchema.RivetDB;
			if (rivetResult == null)
				return;


			if (dgvRivetResults.RowCount != TopSchema.BracketCount)
			{
				dgvRivetResults.RowCount = 0;
				dgvRivetResults.RowCount = TopSchema.BracketCount;
			}
			dgvRivetResults.Invalidate();

			// Each rivet load is taken relative to its own limit: shear over ForceMaxShear,
			// tensile over ForceMaxTensile, and crumple stress over Rrp. The largest ratio over
			// all brackets and kept results is coloured on a 0–1 scale. For example, 0.6, 0.3 and
			// 0.9 give 0.9.
			var maxRelative = topRess.SelectMany(r => r.RivetResults)
				.Max(r => new[] { r.ForceShear / rivetResult.ForceMaxShear, r.ForceTensile / rivetResult.ForceMaxTensile, r.StressСrumple / TopSchema.ProfileDB.Rrp }.Max());
			btRivets.BackColor = painter.GetColorByLoad(maxRelative, 0, 1, LoadMode.Force, true);

			DgvMethods.SetAutoHeight(dgvRivetResults, 0);
		}

		#endregion

		#region CellFormatting

		void dgvProfileResults_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Index errors, raised when the grid asks for a row the current arrays don't hold, are
			// dropped silently. Any other exception goes to Error.
			try
			{
				var bDB = TopSchema.BeamDB;
				int row = e.RowIndex;
				var col = ((DataGridView)sender).Columns[e.ColumnIndex];
				var rowRess = topRess.Select(r => r.SpanResults[row]).ToArray();

				// The number column and zero-length spans are grey. Spans are scaled 0–3, moments
				// 0–0.5, stress from 0 to the profile's R, and deflections from 0 to that span's
				// allowed deflection.
				if (col == colPrNum || bDB.Spans[row].Is(0))
					e.CellStyle.BackColor = greyColor;
				else if (col == colPrSpan)
					e.CellStyle.BackColor = painter.GetColorByLoad(bDB.Spans[row], 0, 3, LoadMode.Force, false);
				else if (col == colPrMz)
				{
					// The vertical moment takes the larger of the support and mid-span values. The
					// horizontal moment, stress and horizontal deflection also include their _Plus
					// variants.
					double mz = rowRess.Max(r => new[] { r.MomentVert, r.MomentVert_OnSpan }.Max());
					e.CellStyle.BackColor = painter.GetColorByLoad(mz, 0, 0.5, LoadMode.Force, false);
				}
				else if (col == colPrMy)
				{
					double my = rowRess.Max(r => new[] { r.MomentHor, r.MomentHor_OnSpan, r.MomentHor_Plus, r.MomentHor_OnSpanPlus }.Max());
					e.CellStyle.BackColor = painter.GetColorByLoad(my, 0, 0.5, LoadMode.Force, false);
				}
				else if (col == colPrStress)
				{
					double s = rowRess.Max(r => new[] { r.Stress, r.Stress_OnSpan, r.Stress_Plus, r.Stress_OnSpanPlus }.Max());
					e.CellStyle.BackColor = painter.GetColorByLoad(s, 0, TopSchema.ProfileDB.R, LoadMode.Stress, true);
				}
				else if (col == colPrFz)
				{
					double fz = rowRess.Max(r => r.DeflectVert);
					e.CellStyle.BackColor = painter.GetColorByLoad(fz, 0, TopSchema.AllowDeflects[row], LoadMode.Deflect, true);
				}
				else if (col == colPrFy)
				{
					double fy = rowRess.Max(r => new[] { r.DeflectHor, r.DeflectHor_Plus }.Max());
					e.CellStyle.BackColor = painter.GetColorByLoad(fy, 0, TopSchema.AllowDeflects[row], LoadMode.Deflect, true);
				}

				// Selection painting comes last, over the load colour.
				painter.PaintSelection(e);
			}
			catch (ArgumentOutOfRangeException) { }
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		void dgvRivetResults_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// This check sits outside the try, and rows past BracketCount are skipped before any
			// array is indexed.
			if (TopSchema.RivetDB == null)
			{
				return;
			}
			try
			{
				int row = e.RowIndex;
				if (row >= TopSchema.BracketCount)
				{
					return;
				}
				var col = ((DataGridView)sender).Columns[e.ColumnIndex];
				var rowRess = topRess.Select(r => r.RivetResults[row]).ToArray();
				var rivetDB = TopSchema.RivetDB;

				if (col == colRivetNum)
					e.CellStyle.BackColor = greyColor;

				// Shear and crumple are coloured only for a weight load, and tensile only for a
				// wind load. Each is measured against the same limit used in RebuildRivetsResult.
				if (col == colRivetShear && TopData.IsWeight)
				{
					double shear = rowRess.Max(r => r.ForceShear);
					e.CellStyle.BackColor = painter.GetColorByLoad(shear, 0, rivetDB.ForceMaxShear, LoadMode.Force, true);
				}

				if (col == colRivetCrumple && TopData.IsWeight)
				{
					double сrumple = rowRess.Max(r => r.StressСrumple);
					e.CellStyle.BackColor = painter.GetColorByLoad(сrumple, 0, TopSchema.ProfileDB.Rrp, LoadMode.Force, true);
				}

				if (col == colRivetTensile && TopData.IsWind)
				{
					double tensile = rowRess.Max(r => r.ForceTensile);
					e.CellStyle.BackColor = painter.GetColorByLoad(tensile, 0, rivetDB.ForceMaxTensile, LoadMode.Force, true);
				}

				painter.PaintSelection(e);
			}
			catch (ArgumentOutOfRangeException) { }
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		#endregion

		#region ValueNeeded

		void dgvProfile_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			try
			{
				int row = e.RowIndex;

				// Rows past the span count get no value.
				if (e.RowIndex > TopSchema.BeamDB.SpanCountFull - 1)
					return;

				var bDB = TopSchema.BeamDB;
				var col = ((DataGridView)sender).Columns[e.ColumnIndex];
				// A zero-length span shows only its number, and every other column stays empty.
				if (bDB.Spans[row].Is(0) && col != colPrNum)
					return;

				var rowRess = topRess.Select(r => r.SpanResults[row]).ToArray();

				if (col == colPrNum)
					e.Value = bDB.SpanPos(row, true);
				if (col == colPrSpan)
					e.Value = bDB.Spans[row];

				// The vertical moment is filled only for a weight load. This if stands apart from
				// the else-if chain that follows.
				if (col == colPrMz && TopData.IsWeight)
					e.Value = rowRess.Max(r => Math.Max(r.MomentVert, r.MomentVert_OnSpan));
				if (col == colPrMy)
					e.Value = rowRess.Max(r => new[] { r.MomentHor, r.MomentHor_OnSpan, r.MomentHor_Plus, r.MomentHor_OnSpanPlus }.Max());
				else if (col == colPrStress)
					e.Value = rowRess.Max(r => new[] { r.Stress, r.Stress_OnSpan, r.Stress_Plus, r.Stress_OnSpanPlus }.Max());
				else if (col == colPrFz)
				{
					// With formulas only, a console row's deflection is unknown and shows "Не
					// известно". Otherwise the worst deflection is printed against the allowed
					// one.
					if (IsFem == IsNo<Fem>.No && TopSchema.BeamDB.IsConsole(row))
						e.Value = "Не известно";
					else
					{
						double value = rowRess.Max(r => r.DeflectVert);
						double? max = TopSchema.AllowDeflects[row];
						e.Value = GetCheckingValue(value, max);
					}
				}
				else if (col == colPrFy)
				{
					if (IsFem == IsNo<Fem>.No && TopSchema.BeamDB.IsConsole(row))
						e.Value = "Не известно";
					else
					{
						double value = rowRess.Max(r => new[] { r.DeflectHor, r.DeflectHor_Plus }.Max());
						double? max = TopSchema.AllowDeflects[row];
						e.Value = GetCheckingValue(value, max);
					}
				}
			}
			catch (ArgumentOutOfRangeException) { }
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		void dgvRivets_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			try
			{
				int row = e.RowIndex;
				if (row >= TopSchema.BracketCount)
				{
					return;
				}

				var rivetDB = TopSchema.RivetDB;
				var col = ((DataGridView)sender).Columns[e.ColumnIndex];
				var rowRess = topRess.Select(r => r.RivetResults[row]).ToArray();

				// Each load column shows the worst value over the kept results, set against its
				// limit, whatever the load type. Which columns appear is decided in
				// RebuildResults.
				if (col == colRivetNum)
					e.Value = BeamDB.BracketPos(row, true);

				if (col == colRivetShear)
				{
					double value = rowRess.Max(r => r.ForceShear);
					e.Value = GetCheckingValue(value, rivetDB.ForceMaxShear);
				}
				if (col == colRivetCrumple)
				{
					double value = rowRess.Max(r => r.StressСrumple);
					e.Value = GetCheckingValue(value, TopSchema.ProfileDB.Rrp);
				}
				if (col == colRivetTensile)
				{
					double value = rowRess.Max(r => r.ForceTensile);
					e.Value = GetCheckingValue(value, rivetDB.ForceMaxTensile);
				}
			}
			catch (ArgumentOutOfRangeException) { }
			catch (Exception ex)
			{
				Error(ex);
			}
		}


		/// <summary>
		/// Appends a comparison with the limit. With max 10, a value of 12.5 gives "12.5 &gt; 10"
		/// and 7 gives "7 ≤ 10". A null limit becomes 0 through GetValueOrDefault, so a missing or
		/// zero limit yields just the value. The numbers use the current culture's formatting.
		/// </summary>
		string GetCheckingValue(double value, double? max)
		{
			if (max.GetValueOrDefault().Is(0))
				return value.ToString();

			return string.Format("{0} {1} {2}", value, value > max ? '>' : '≤', max);
		}

		#endregion

		#region MenuMethods

		void Editor_AddingConsole1(object sender, EventArgs e)
		{
			try
			{
				// SchemaRebuilder returns a BeamDB with the first console added. It is executed as
				// a BeamCmd through undoManager so the change can be undone, and if the rebuild
				// throws, nothing is executed.
				var newBeamDB = new SchemaRebuilder().AddConsole1(BeamDB);
				undoManager.Execute(new BeamCmd(this, newBeamDB));
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		void Editor_AddingConsole2(object sender, EventArgs e)
		{
			try
			{
				// Same as above for the second console.
				var newBeamDB = new SchemaRebuilder().AddConsole2(BeamDB);
				undoManager.Execute(new BeamCmd(this, newBeamDB));
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		void Editor_RemovingConsole1(object sender, EventArgs e)
		{
			try
			{
				// Same path as adding, with the first console removed.
				var newBeamDB = new SchemaRebuilder().RemoveConsole1(BeamDB);
				undoManager.Execute(new BeamCmd(this, newBeamDB));
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}

		void Editor_RemovingConsole2(object sender, EventArgs e)
		{
			try
			{
				// Same path as adding, with the second console removed.
				var newBeamDB = new SchemaRebuilder().RemoveConsole2(BeamDB);
				undoManager.Execute(new BeamCmd(this, newBeamDB));
			}
			catch (Exception ex)
			{
				Error(ex);
			}
		}
		#endregion
	}
}
