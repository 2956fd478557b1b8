/*
 * Works out one bill line from the cost and quantity boxes and the tax settings held in form
 * fields: a taxable or non-taxable base, a tax amount that may be split into two parts, a cess
 * amount and a net amount, all written into the dgvITEM grid. It first looks for a row with the
 * same particular name, price and particulartype; a match is overwritten in place, and anything
 * else becomes a new row with the next serial number. With rbtnNEW checked, every write goes
 * through grid cell indexes. Otherwise a new row goes into the grid cells when the grid has no
 * DataSource, and into the bound DataTable when it has one. The same calculation is written out
 * separately in each path, so a change to the tax rules must be made in every copy to keep them in
 * step, and any exception ends the method in an error message box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Speech.Synthesis;
using System.Management;
using System.Media;
using CrystalDecisions.CrystalReports.Engine;
using System.Web;

namespace CLINICAL_AYURVEDA
{
    public partial class GENERATEBILL : Form
    {
        /// <summary>
        /// Reads only the cost and quantity boxes directly. Everything else comes from fields this
        /// method never assigns: mrp, discper, caldiscount, taxcode, vat, vat1, vat2, cessper,
        /// cumtype, taxon, taxon1, stax, Structaxtype and particulartype, so they must already hold
        /// the chosen item's values when it is called. Its working results are also left in fields
        /// (rate, quantity, total, gettt, calTaxAmt, nontax, calVAT, calVAT1, calVAT2, cessamt,
        /// value, subvalue1, prowindex, row), which keep this line's figures after it returns.
        /// </summary>
        private void GETCALCULATE()
        {
            // A FormatException from empty or non-numeric cost, quantity or price text lands in
            // the catch at the end. Each path parses its input before any grid write, so a parse
            // failure leaves the grid untouched, although fields assigned before the failure keep
            // their new values.
            try
            {
                // max is only used by the paths that add a row, where it becomes the serial number
                // in column 1.
                int max = 0;
                // Resetting to -1 before the scan means -1 can only mean that no row matched on
                // this call, so an index left over from an earlier line cannot be reused by
                // mistake.
                prowindex = -1;
                // The loop never breaks, so when several rows match, the last one wins. For
                // example, if rows 2 and 5 both match, prowindex ends at 5 and row 2 is left
                // alone.
                foreach (DataGridViewRow row in dgvITEM.Rows)
                {
                    // The name test is an ordinal, case-sensitive comparison of the cell text
                    // against the trimmed combo text; the add paths store the trimmed name, so
                    // rows they create match again. Only rows whose name matches reach the price
                    // parse below, so a blank price cell in another row is never parsed, but one
                    // in a matching row throws.
                    if (row.Cells[2].FormattedValue.ToString().Equals(cmbPARTICULAR.Text.Trim()))
                    {
                        // Both prices are compared as two-decimal text, so "50", "50.0" and
                        // "50.00" all match.
                        if (Convert.ToDouble(row.Cells[4].FormattedValue).ToString("0.00").Equals(Convert.ToDouble(txtCOST.Text.Trim()).ToString("0.00")) && row.Cells[20].FormattedValue.ToString().Equals(particulartype))
                        {
                            // Columns 2, 4 and 20 together act as the line's key. The same
                            // particular at a different price or type is treated as a separate
                            // line and gets its own row.
                            prowindex = row.Index;
                        }
                    }
                }


                // When rbtnNEW is checked, both the update and the add below index grid cells
                // directly and never look at DataSource.
                if (rbtnNEW.Checked)
                {
                    // A matching row exists, so its amounts are recalculated and overwritten
                    // rather than a second row being added.
                    if (prowindex != -1)
                    {
                        // rate and quantity are parsed from the box text with the current culture.
                        // Example: cost 250 and quantity 4 give total 1000, before any discount.
                        rate = Convert.ToDouble(txtCOST.Text.Trim());
                        quantity = Convert.ToDouble(txtQUANTITY.Text.Trim());
                        // total is the gross amount. Only caldiscount, an amount rather than a
                        // rate, is subtracted anywhere in this method; discper is just stored in
                        // column 6.
                        total = rate * quantity;
                        // The working totals are cleared so a branch that assigns only some of
                        // them cannot inherit values from the previous line.
                        gettt = 0;
                        calTaxAmt = 0;
                        nontax = 0;
                        calVAT = 0;
                        calVAT1 = 0;
                        calVAT2 = 0;
                        cessamt = 0;

                        // Tax is worked out only for percentage rates. For any other cumtype the
                        // taxable, tax, split and cess amounts stay 0, and the net falls back to
                        // total minus discount.
                        if (cumtype == "Percentage")
                        {
                            // On Value uses the full total as the base and ignores caldiscount
                            // when finding it. For Extra lines the discount still comes off the
                            // net further down.
                            if (taxon == "On Value")
                            {
                                if (stax == "Extra")
                                {
                                    // Example: total 1000, vat 18, cessper 1 gives a taxable 1000,
                                    // tax 180 and cess 10.
                                    calTaxAmt = total;
                                    calVAT = (total * vat) / 100;
                                    cessamt = (total * cessper) / 100;
                                }
                                if (stax == "Inclusive")
                                {
                                    // Inclusive backs the taxable base out of a price that already
                                    // contains tax and cess. Example: total 1180, vat 18, cess 0
                                    // gives 1180 / 118 * 100 = 1000 taxable and 180 tax. Cess on
                                    // the next line is taken on this base too.
                                    calTaxAmt = (total / (100 + vat + cessper)) * 100;
                                    calVAT = (calTaxAmt * vat) / 100;
                                    cessamt = (calTaxAmt * cessper) / 100;
                                }
                            }
                            // On Discounted Value takes caldiscount off before any tax is worked
                            // out, so tax and cess shrink with the discount.
                            if (taxon == "On Discounted Value")
                            {
                                if (stax == "Extra")
                                {
                                    // Example: total 1000, caldiscount 100, vat 18, no cess gives
                                    // a base of 900 and tax of 162.
                                    calTaxAmt = total - caldiscount;
                                    calVAT = (calTaxAmt * vat) / 100;
                                    cessamt = (calTaxAmt * cessper) / 100;
                                }
                                if (stax == "Inclusive")
                                {
                                    // gettt holds the discounted price that already contains tax.
                                    // Example: 1000 minus 100 is 900, and with vat 18 that splits
                                    // into about 762.71 taxable and 137.29 tax, which add back to
                                    // 900.00.
                                    gettt = total - caldiscount;
                                    calTaxAmt = (gettt / (100 + vat + cessper)) * 100;
                                    calVAT = (calTaxAmt * vat) / 100;
                                    cessamt = (calTaxAmt * cessper) / 100;
                                }
                            }
                            // On Tax splits the tax into two rates, vat1 and vat2, each applied to
                            // the same base; taxon1 then picks the base, just as taxon does for a
                            // single rate.
                            if (taxon == "On Tax")
                            {
                                if (taxon1 == "On Value")
                                {
                                    if (stax == "Extra")
                                    {
                                        // In Extra mode only vat1 and vat2 make up the tax here;
                                        // vat itself plays no part.
                                        calTaxAmt = total;
                                        calVAT1 = (calTaxAmt * vat1) / 100;
                                        calVAT2 = (calTaxAmt * vat2) / 100;
                                        cessamt = (calTaxAmt * cessper) / 100;
                                        // calVAT is the sum of the two parts, each rounded first,
                                        // so it always equals the two stored part amounts.
                                        // Example: base 100.05 at 9 and 9 gives 9.0045, rounded to
                                        // 9.00, per part, so calVAT is 18.00, whereas 18 per cent
                                        // of the base rounded once would be 18.01.
                                        calVAT = Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                                    }
                                    if (stax == "Inclusive")
                                    {
                                        // The divisor uses vat rather than vat1 plus vat2, and
                                        // calVAT below also comes from vat. The base is not
                                        // adjusted afterwards. Example: total 100, vat 18, vat1
                                        // and vat2 9, no cess stores 84.75 taxable, 15.25 tax and
                                        // 7.63 for each part, while the net stays at 100.00.
                                        calTaxAmt = (total / (100 + vat + cessper)) * 100;
                                        calVAT = (calTaxAmt * vat) / 100;
                                        calVAT1 = (calTaxAmt * vat1) / 100;
                                        calVAT2 = (calTaxAmt * vat2) / 100;
                                        cessamt = (calTaxAmt * cessper) / 100;
                                    }
                                }
                                // Same split as above, but the base is the total after
                                // caldiscount.
                                if (taxon1 == "On Discounted Value")
                                {
                                    if (stax == "Extra")
                                    {
                                        // Example: total 1000, caldiscount 200, vat1 and vat2 6
                                        // gives a base of 800 with two parts of 48 each, so calVAT
                                        // is 96.
                                        calTaxAmt = total - caldiscount;
                                        calVAT1 = (calTaxAmt * vat1) / 100;
                                        calVAT2 = (calTaxAmt * vat2) / 100;
                                        cessamt = (calTaxAmt * cessper) / 100;
                                        calVAT = Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                                    }
                                    if (stax == "Inclusive")
                                    {
                                        // gettt keeps the discounted price so the taxable amount
                                        // can be rebuilt from it further down, once the parts and
                                        // cess are known.
                                        gettt = total - caldiscount;
                                        calTaxAmt = (gettt / (100 + vat + cessper)) * 100;
                                        calVAT1 = (calTaxAmt * vat1) / 100;
                                        calVAT2 = (calTaxAmt * vat2) / 100;
                                        // Cess is taken on the base backed out of the price,
                                        // before that base is adjusted below.
                                        cessamt = (calTaxAmt * cessper) / 100;
                                        // The taxable amount is recomputed as the rounded price
                                        // minus the rounded parts and cess, so taxable plus tax
                                        // and cess comes back to the price to the paisa. Example:
                                        // gettt 100, vat 18, vat1 9, vat2 9, no cess gives 84.7457
                                        // * 9% = 7.63 per part, so taxable is 100 - 15.26 = 84.74,
                                        // not the rounded 84.75.
                                        calTaxAmt = Math.Round(gettt, 2, MidpointRounding.ToEven) - (Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven) + Math.Round(cessamt, 2, MidpointRounding.ToEven));
                                        // Because calVAT here is built from the same rounded parts
                                        // that were taken off the price, taxable plus calVAT plus
                                        // rounded cess comes to exactly the rounded price.
                                        calVAT = Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                                    }
                                }
                            }
                        }
                        // If cumtype is not Percentage, or taxon, taxon1 or stax matched none of
                        // the texts tested above, no branch ran and every part is still 0. An
                        // Inclusive line then gets a net of 0 here, and any other line gets total
                        // minus caldiscount.
                        if (stax == "Inclusive")
                        {
                            // The Inclusive net is rebuilt from the parts, which add back to the
                            // price they were taken out of: total under On Value, and total minus
                            // caldiscount under On Discounted Value. Example: total 1180, vat 18,
                            // no cess gives 1000 + 180 = 1180.00.
                            value = calTaxAmt + calVAT + cessamt;
                            // value keeps the unrounded net, and subvalue1 holds the same figure
                            // as two-decimal text in the current culture. None of the grid columns
                            // written below receives this net.
                            subvalue1 = value.ToString("0.00");
                        }
                        else
                        {
                            // The Extra net puts tax and cess on top of the discounted total,
                            // whatever base the tax used. Example: total 1000, caldiscount 100,
                            // vat 18 on value and cess 1 gives 1000 - 100 + 180 + 10 = 1090.00.
                            value = total - caldiscount + calVAT + cessamt;
                            subvalue1 = value.ToString("0.00");
                        }
                        double netamount = Convert.ToDouble(subvalue1);
                        // T-Taxable keeps the whole base as taxable with nontax at 0. Any
                        // Structaxtype other than these two texts ends the same way, and a null
                        // Structaxtype throws here and goes to the catch.
                        if (Structaxtype.Equals("T-Taxable"))
                        {
                            nontax = 0;
                        }
                        if (Structaxtype.Equals("N-NonTaxable"))
                        {
                            // N-NonTaxable moves the base into nontax and zeroes calTaxAmt, but
                            // calVAT, its two parts and cessamt keep their computed values and are
                            // still stored. Example: a base of 1000 at 18 per cent stores 0
                            // taxable, 1000 non-taxable and 180 tax.
                            nontax = calTaxAmt;
                            calTaxAmt = 0;
                        }

                        // Only columns 3 to 19 are rewritten. Column 1 keeps the row's serial
                        // number, and columns 2 and 20 already equal the values the row was
                        // matched on.
                        dgvITEM[3, prowindex].Value = mrp;
                        // Cost and quantity are stored as the trimmed box text, not as numbers.
                        // Column 4 is parsed back to a number on the next scan, so "50" typed now
                        // still matches a row that showed "50.00".
                        dgvITEM[4, prowindex].Value = txtCOST.Text.Trim();
                        dgvITEM[5, prowindex].Value = txtQUANTITY.Text.Trim();
                        dgvITEM[6, prowindex].Value = discper;
                        dgvITEM[7, prowindex].Value = caldiscount;
                        // Column 8 is the rounded taxable amount plus the rounded non-taxable
                        // amount. After the Structaxtype step one of the two is always 0, so
                        // column 8 carries the base either way, and columns 11 and 12 show which
                        // kind it is.
                        dgvITEM[8, prowindex].Value = Math.Round(calTaxAmt, 2, MidpointRounding.ToEven) + Math.Round(nontax, 2, MidpointRounding.ToEven);
                        dgvITEM[9, prowindex].Value = taxcode;
                        dgvITEM[10, prowindex].Value = vat;
                        // Stored amounts are rounded half to even. For example, 0.125 becomes 0.12
                        // and 0.375 becomes 0.38, so a cell can differ by a paisa from rounding
                        // half up.
                        dgvITEM[11, prowindex].Value = Math.Round(calTaxAmt, 2, MidpointRounding.ToEven);
                        dgvITEM[12, prowindex].Value = Math.Round(nontax, 2, MidpointRounding.ToEven);
                        // Column 13 is the total tax: the single-rate tax, or under On Tax the sum
                        // of the two parts (or the vat-based figure for On Tax, On Value,
                        // Inclusive).
                        dgvITEM[13, prowindex].Value = Math.Round(calVAT, 2, MidpointRounding.ToEven);
                        // Columns 14 to 17 hold the two part rates and amounts. The rates are
                        // stored whatever taxon is, but the amounts stay 0 unless On Tax ran,
                        // because they were cleared above.
                        dgvITEM[14, prowindex].Value = vat1;
                        dgvITEM[15, prowindex].Value = Math.Round(calVAT1, 2, MidpointRounding.ToEven);
                        dgvITEM[16, prowindex].Value = vat2;
                        dgvITEM[17, prowindex].Value = Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                        dgvITEM[18, prowindex].Value = cessper;
                        // Column 19 is the cess amount, taken on the same base as the tax in every
                        // branch.
                        dgvITEM[19, prowindex].Value = Math.Round(cessamt, 2, MidpointRounding.ToEven);
                    }
                    else
                    {
                        // The next serial number is one more than the highest in column 1. An
                        // empty grid starts at 1.
                        if (dgvITEM.Rows.Count > 0)
                        {
                            // Convert.ToInt32 turns a null serial cell into 0, but a non-numeric
                            // one throws and no row is added. The maximum is used rather than the
                            // row count, so serials 1, 2 and 5 give 6, and gaps left by removed
                            // rows are not filled.
                            max = dgvITEM.Rows.Cast<DataGridViewRow>().Max(r => Convert.ToInt32(r.Cells[1].Value));
                            max++;
                        }
                        else
                        {
                            // With no rows there is nothing to take a maximum of, and Max on an
                            // empty sequence would throw, so the first line is given serial 1
                            // directly.
                            max = 1;
                        }

                        // Same computation as the update path above.
                        rate = Convert.ToDouble(txtCOST.Text.Trim());
                        quantity = Convert.ToDouble(txtQUANTITY.Text.Trim());
                        // Example: cost 12.5 and quantity 3 give a total of 37.5.
                        total = rate * quantity;
                        // All working amounts start at 0 again, so this new line cannot pick up
                        // the previous line's figures through the shared fields.
                        gettt = 0;
                        calTaxAmt = 0;
                        nontax = 0;
                        calVAT = 0;
                        calVAT1 = 0;
                        calVAT2 = 0;
                        cessamt = 0;

                        // As in the update path, any cumtype that is not exactly "Percentage"
                        // skips every tax branch.
                        if (cumtype == "Percentage")
                        {
                            // The stax tests below are separate ifs; only the values "Extra" and
                            // "Inclusive" do anything, and any other text leaves the parts at 0.
                            if (taxon == "On Value")
                            {
                                if (stax == "Extra")
                                {
                                    calTaxAmt = total;
                                    // Example: total 37.5 at vat 5 gives tax 1.875, which is
                                    // stored as 1.88.
                                    calVAT = (total * vat) / 100;
                                    cessamt = (total * cessper) / 100;
                                }
                                if (stax == "Inclusive")
                                {
                                    // Inclusive: the base is the total divided by (100 + vat +
                                    // cessper), times 100. Cess is taken on that base.
                                    calTaxAmt = (total / (100 + vat + cessper)) * 100;
                                    calVAT = (calTaxAmt * vat) / 100;
                                    cessamt = (calTaxAmt * cessper) / 100;
                                }
                            }
                            // The discounted base is used for both tax and cess.
                            if (taxon == "On Discounted Value")
                            {
                                if (stax == "Extra")
                                {
                                    // Example: total 500, caldiscount 50, vat 12 gives a base of
                                    // 450, tax of 54 and, with no cess, a net of 504.00.
                                    calTaxAmt = total - caldiscount;
                                    calVAT = (calTaxAmt * vat) / 100;
                                    cessamt = (calTaxAmt * cessper) / 100;
                                }
                                if (stax == "Inclusive")
                                {
                                    // Example: total 500, caldiscount 50, vat 12 gives 450, which
                                    // splits into about 401.79 taxable and 48.21 tax, adding back
                                    // to 450.00.
                                    gettt = total - caldiscount;
                                    calTaxAmt = (gettt / (100 + vat + cessper)) * 100;
                                    calVAT = (calTaxAmt * vat) / 100;
                                    cessamt = (calTaxAmt * cessper) / 100;
                                }
                            }
                            // taxon1 only matters when taxon is On Tax; in the other modes it is
                            // never read.
                            if (taxon == "On Tax")
                            {
                                if (taxon1 == "On Value")
                                {
                                    if (stax == "Extra")
                                    {
                                        calTaxAmt = total;
                                        calVAT1 = (calTaxAmt * vat1) / 100;
                                        calVAT2 = (calTaxAmt * vat2) / 100;
                                        cessamt = (calTaxAmt * cessper) / 100;
                                        // Each part is rounded before it is added, so column 13
                                        // always equals column 15 plus column 17 for Extra lines.
                                        calVAT = Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                                    }
                                    if (stax == "Inclusive")
                                    {
                                        // These lines read only calTaxAmt, so their order among
                                        // themselves does not matter; the base is not rebuilt
                                        // afterwards as it is in the discounted branch.
                                        calTaxAmt = (total / (100 + vat + cessper)) * 100;
                                        calVAT = (calTaxAmt * vat) / 100;
                                        calVAT1 = (calTaxAmt * vat1) / 100;
                                        calVAT2 = (calTaxAmt * vat2) / 100;
                                        cessamt = (calTaxAmt * cessper) / 100;
                                    }
                                }
                                if (taxon1 == "On Discounted Value")
                                {
                                    if (stax == "Extra")
                                    {
                                        // Here the discount lowers the base for both parts and the
                                        // cess alike.
                                        calTaxAmt = total - caldiscount;
                                        calVAT1 = (calTaxAmt * vat1) / 100;
                                        calVAT2 = (calTaxAmt * vat2) / 100;
                                        cessamt = (calTaxAmt * cessper) / 100;
                                        calVAT = Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                                    }
                                    if (stax == "Inclusive")
                                    {
                                        gettt = total - caldiscount;
                                        // The base is backed out of the discounted price using vat
                                        // plus cessper as the combined rate, while the parts below
                                        // use vat1 and vat2.
                                        calTaxAmt = (gettt / (100 + vat + cessper)) * 100;
                                        calVAT1 = (calTaxAmt * vat1) / 100;
                                        calVAT2 = (calTaxAmt * vat2) / 100;
                                        cessamt = (calTaxAmt * cessper) / 100;
                                        // The taxable amount is recomputed from the rounded price,
                                        // parts and cess so the line adds back to gettt exactly.
                                        calTaxAmt = Math.Round(gettt, 2, MidpointRounding.ToEven) - (Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven) + Math.Round(cessamt, 2, MidpointRounding.ToEven));
                                        // calVAT must be built from the same rounded parts used to
                                        // rebuild the base, or the stored taxable plus tax would
                                        // drift from the price.
                                        calVAT = Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                                    }
                                }
                            }
                        }

                        // Which net formula applies depends only on stax, not on taxon or cumtype.
                        if (stax == "Inclusive")
                        {
                            value = calTaxAmt + calVAT + cessamt;
                            subvalue1 = value.ToString("0.00");
                        }
                        else
                        {
                            // Example: total 37.5, no discount, vat 5 and no cess gives 37.5 +
                            // 1.875 = 39.375, stored in subvalue1 as two-decimal text.
                            value = total - caldiscount + calVAT + cessamt;
                            subvalue1 = value.ToString("0.00");
                        }
                        double netamount = Convert.ToDouble(subvalue1);

                        // After this step either the taxable or the non-taxable amount is 0, never
                        // both non-zero.
                        if (Structaxtype.Equals("T-Taxable"))
                        {
                            nontax = 0;
                        }
                        if (Structaxtype.Equals("N-NonTaxable"))
                        {
                            // The base moves to nontax before rounding, so columns 11 and 12 each
                            // get a value rounded on its own.
                            nontax = calTaxAmt;
                            calTaxAmt = 0;
                        }

                        // Rows.Add appends a blank row, which the writes below fill cell by cell.
                        dgvITEM.Rows.Add();
                        // row is a field, not a local, so it keeps pointing at the last added row
                        // after the method returns.
                        row = dgvITEM.Rows.Count - 1;
                        // Column 1 receives max, which later calls read back to number the next
                        // line.
                        dgvITEM[1, row].Value = max;
                        // The trimmed combo text is stored so the next scan, which compares
                        // against trimmed text, finds this row again.
                        dgvITEM[2, row].Value = cmbPARTICULAR.Text.Trim();
                        dgvITEM[3, row].Value = mrp;
                        // The price is stored as the box text; the scan parses it again, so the
                        // row can only be found while this text stays numeric.
                        dgvITEM[4, row].Value = txtCOST.Text.Trim();
                        dgvITEM[5, row].Value = txtQUANTITY.Text.Trim();
                        dgvITEM[6, row].Value = discper;
                        dgvITEM[7, row].Value = caldiscount;
                        // As in the update path, this is the base whichever of taxable or
                        // non-taxable holds it.
                        dgvITEM[8, row].Value = Math.Round(calTaxAmt, 2, MidpointRounding.ToEven) + Math.Round(nontax, 2, MidpointRounding.ToEven);
                        dgvITEM[9, row].Value = taxcode;
                        dgvITEM[10, row].Value = vat;
                        dgvITEM[11, row].Value = Math.Round(calTaxAmt, 2, MidpointRounding.ToEven);
                        dgvITEM[12, row].Value = Math.Round(nontax, 2, MidpointRounding.ToEven);
                        dgvITEM[13, row].Value = Math.Round(calVAT, 2, MidpointRounding.ToEven);
                        dgvITEM[14, row].Value = vat1;
                        dgvITEM[15, row].Value = Math.Round(calVAT1, 2, MidpointRounding.ToEven);
                        dgvITEM[16, row].Value = vat2;
                        dgvITEM[17, row].Value = Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                        dgvITEM[18, row].Value = cessper;
                        dgvITEM[19, row].Value = Math.Round(cessamt, 2, MidpointRounding.ToEven);
                        // Column 20 is written only when a row is added, because it is part of the
                        // key the scan matches on and never changes for an existing row.
                        dgvITEM[20, row].Value = particulartype;
                    }
                }
                else
                {
                    // With rbtnNEW unchecked, where a new line is written depends on whether the
                    // grid is bound; a matching row is updated in place further down.
                    if (prowindex == -1)
                    {
                        // With no DataSource, rows are added by cell index exactly as in the
                        // rbtnNEW path.
                        if (dgvITEM.DataSource == null)
                        {
                            if (prowindex == -1)
                            {
                                if (dgvITEM.Rows.Count > 0)
                                {
                                    // A cell holding a non-numeric serial makes this throw, and
                                    // the line is then never added.
                                    max = dgvITEM.Rows.Cast<DataGridViewRow>().Max(r => Convert.ToInt32(r.Cells[1].Value));
                                    max++;
                                }
                                else
                                {
                                    // An empty grid starts numbering at 1 here as well.
                                    max = 1;
                                }

                                // Cost and quantity are parsed again from the boxes, so text
                                // edited since the scan is the text that gets used.
                                rate = Convert.ToDouble(txtCOST.Text.Trim());
                                quantity = Convert.ToDouble(txtQUANTITY.Text.Trim());
                                total = rate * quantity;
                                gettt = 0;
                                calTaxAmt = 0;
                                nontax = 0;
                                calVAT = 0;
                                calVAT1 = 0;
                                calVAT2 = 0;
                                cessamt = 0;

                                // From here down the tax steps are the same as in the rbtnNEW add
                                // path.
                                if (cumtype == "Percentage")
                                {
                                    // On Value keeps caldiscount out of the tax base.
                                    if (taxon == "On Value")
                                    {
                                        if (stax == "Extra")
                                        {
                                            calTaxAmt = total;
                                            // Example: total 200 at vat 12 and cessper 0 gives tax
                                            // 24 and cess 0.
                                            calVAT = (total * vat) / 100;
                                            cessamt = (total * cessper) / 100;
                                        }
                                        if (stax == "Inclusive")
                                        {
                                            // Inclusive on the full value: the base comes from vat
                                            // and cessper together, and cess is taken on that base.
                                            calTaxAmt = (total / (100 + vat + cessper)) * 100;
                                            calVAT = (calTaxAmt * vat) / 100;
                                            cessamt = (calTaxAmt * cessper) / 100;
                                        }
                                    }
                                    // On Discounted Value: the tax and cess both use total minus
                                    // caldiscount.
                                    if (taxon == "On Discounted Value")
                                    {
                                        if (stax == "Extra")
                                        {
                                            calTaxAmt = total - caldiscount;
                                            calVAT = (calTaxAmt * vat) / 100;
                                            cessamt = (calTaxAmt * cessper) / 100;
                                        }
                                        if (stax == "Inclusive")
                                        {
                                            // Example: total 236, caldiscount 0, vat 18 gives
                                            // gettt 236, which splits into 200 taxable and 36 tax.
                                            gettt = total - caldiscount;
                                            calTaxAmt = (gettt / (100 + vat + cessper)) * 100;
                                            calVAT = (calTaxAmt * vat) / 100;
                                            cessamt = (calTaxAmt * cessper) / 100;
                                        }
                                    }
                                    // On Tax splits tax into vat1 and vat2 over the base that
                                    // taxon1 selects.
                                    if (taxon == "On Tax")
                                    {
                                        if (taxon1 == "On Value")
                                        {
                                            if (stax == "Extra")
                                            {
                                                // Under Extra, On Value, the base is the full total
                                                // and vat is not used.
                                                calTaxAmt = total;
                                                calVAT1 = (calTaxAmt * vat1) / 100;
                                                calVAT2 = (calTaxAmt * vat2) / 100;
                                                cessamt = (calTaxAmt * cessper) / 100;
                                                calVAT = Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                                            }
                                            if (stax == "Inclusive")
                                            {
                                                // The divisor uses vat, while the two part amounts
                                                // come from vat1 and vat2 on the same base.
                                                calTaxAmt = (total / (100 + vat + cessper)) * 100;
                                                calVAT = (calTaxAmt * vat) / 100;
                                                calVAT1 = (calTaxAmt * vat1) / 100;
                                                calVAT2 = (calTaxAmt * vat2) / 100;
                                                cessamt = (calTaxAmt * cessper) / 100;
                                            }
                                        }
                                        // The base here is the discounted total.
                                        if (taxon1 == "On Discounted Value")
                                        {
                                            if (stax == "Extra")
                                            {
                                                // Example: total 200, caldiscount 20, vat1 and vat2
                                                // 2.5 gives a base of 180 and parts of 4.5 each.
                                                calTaxAmt = total - caldiscount;
                                                calVAT1 = (calTaxAmt * vat1) / 100;
                                                calVAT2 = (calTaxAmt * vat2) / 100;
                                                cessamt = (calTaxAmt * cessper) / 100;
                                                calVAT = Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                                            }
                                            if (stax == "Inclusive")
                                            {
                                                // gettt holds the discounted, tax-included price
                                                // that is split up below.
                                                gettt = total - caldiscount;
                                                calTaxAmt = (gettt / (100 + vat + cessper)) * 100;
                                                calVAT1 = (calTaxAmt * vat1) / 100;
                                                calVAT2 = (calTaxAmt * vat2) / 100;
                                                cessamt = (calTaxAmt * cessper) / 100;
                                                // Taxable is the rounded price minus the rounded
                                                // parts and cess, which keeps taxable plus tax and
                                                // cess equal to the discounted price to two places.
                                                calTaxAmt = Math.Round(gettt, 2, MidpointRounding.ToEven) - (Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven) + Math.Round(cessamt, 2, MidpointRounding.ToEven));
                                                // Summing the rounded parts keeps column 13 equal to
                                                // columns 15 plus 17.
                                                calVAT = Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                                            }
                                        }
                                    }
                                }

                                // The net is built the same way as in the other paths.
                                if (stax == "Inclusive")
                                {
                                    // Example: a rebuilt base of 200 with 36 tax and no cess gives
                                    // a net of 236.00.
                                    value = calTaxAmt + calVAT + cessamt;
                                    subvalue1 = value.ToString("0.00");
                                }
                                else
                                {
                                    // Example: total 200, caldiscount 20, vat 12 on the discounted
                                    // value gives 200 - 20 + 21.6 = 201.60.
                                    value = total - caldiscount + calVAT + cessamt;
                                    subvalue1 = value.ToString("0.00");
                                }
                                double netamount = Convert.ToDouble(subvalue1);

                                // Same taxable and non-taxable split as in the other paths.
                                if (Structaxtype.Equals("T-Taxable"))
                                {
                                    nontax = 0;
                                }
                                if (Structaxtype.Equals("N-NonTaxable"))
                                {
                                    // Tax and cess are left as computed when the line is
                                    // non-taxable.
                                    nontax = calTaxAmt;
                                    calTaxAmt = 0;
                                }

                                // Appending and then indexing the last row is how this unbound add
                                // reaches the new row's cells.
                                dgvITEM.Rows.Add();
                                row = dgvITEM.Rows.Count - 1;
                                // The serial comes from the highest existing value in column 1.
                                dgvITEM[1, row].Value = max;
                                // The trimmed name is stored so a later scan can match this row.
                                dgvITEM[2, row].Value = cmbPARTICULAR.Text.Trim();
                                dgvITEM[3, row].Value = mrp;
                                // The price is stored as text, the same as in the other add path.
                                dgvITEM[4, row].Value = txtCOST.Text.Trim();
                                dgvITEM[5, row].Value = txtQUANTITY.Text.Trim();
                                dgvITEM[6, row].Value = discper;
                                dgvITEM[7, row].Value = caldiscount;
                                // Column 8 holds the base, with columns 11 and 12 telling taxable
                                // from non-taxable.
                                dgvITEM[8, row].Value = Math.Round(calTaxAmt, 2, MidpointRounding.ToEven) + Math.Round(nontax, 2, MidpointRounding.ToEven);
                                dgvITEM[9, row].Value = taxcode;
                                dgvITEM[10, row].Value = vat;
                                dgvITEM[11, row].Value = Math.Round(calTaxAmt, 2, MidpointRounding.ToEven);
                                dgvITEM[12, row].Value = Math.Round(nontax, 2, MidpointRounding.ToEven);
                                // Column 13 holds the total tax, rounded half to even.
                                dgvITEM[13, row].Value = Math.Round(calVAT, 2, MidpointRounding.ToEven);
                                dgvITEM[14, row].Value = vat1;
                                dgvITEM[15, row].Value = Math.Round(calVAT1, 2, MidpointRounding.ToEven);
                                dgvITEM[16, row].Value = vat2;
                                dgvITEM[17, row].Value = Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                                dgvITEM[18, row].Value = cessper;
                                // Column 19 holds the rounded cess.
                                dgvITEM[19, row].Value = Math.Round(cessamt, 2, MidpointRounding.ToEven);
                                // The particular type is written once, on add, as the third part
                                // of the match key.
                                dgvITEM[20, row].Value = particulartype;
                            }
                            else
                            {
                                rate = Convert.ToDouble(txtCOST.Text.Trim());
                                quantity = Convert.ToDouble(txtQUANTITY.Text.Trim());
                                total = rate * quantity;
                                gettt = 0;
                                calTaxAmt = 0;
                                nontax = 0;
                                calVAT = 0;
                                calVAT1 = 0;
                                calVAT2 = 0;
                                cessamt = 0;

                                if (cumtype == "Percentage")
                                {
                                    if (taxon == "On Value")
                                    {
                                        if (stax == "Extra")
                                        {
                                            calTaxAmt = total;
                                            calVAT = (total * vat) / 100;
                                            cessamt = (total * cessper) / 100;
                                        }
                                        if (stax == "Inclusive")
                                        {
                                            calTaxAmt = (total / (100 + vat + cessper)) * 100;
                                            calVAT = (calTaxAmt * vat) / 100;
                                            cessamt = (calTaxAmt * cessper) / 100;
                                        }
                                    }
                                    if (taxon == "On Discounted Value")
                                    {
                                        if (stax == "Extra")
                                        {
                                            calTaxAmt = total - caldiscount;
                                            calVAT = (calTaxAmt * vat) / 100;
                                            cessamt = (calTaxAmt * cessper) / 100;
                                        }
                                        if (stax == "Inclusive")
                                        {
                                            gettt = total - caldiscount;
                                            calTaxAmt = (gettt / (100 + vat + cessper)) * 100;
                                            calVAT = (calTaxAmt * vat) / 100;
                                            cessamt = (calTaxAmt * cessper) / 100;
                                        }
                                    }
                                    if (taxon == "On Tax")
                                    {
                                        if (taxon1 == "On Value")
                                        {
                                            if (stax == "Extra")
                                            {
                                                calTaxAmt = total;
                                                calVAT1 = (calTaxAmt * vat1) / 100;
                                                calVAT2 = (calTaxAmt * vat2) / 100;
                                                cessamt = (calTaxAmt * cessper) / 100;
                                                calVAT = Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                                            }
                                            if (stax == "Inclusive")
                                            {
                                                calTaxAmt = (total / (100 + vat + cessper)) * 100;
                                                calVAT = (calTaxAmt * vat) / 100;
                                                calVAT1 = (calTaxAmt * vat1) / 100;
                                                calVAT2 = (calTaxAmt * vat2) / 100;
                                                cessamt = (calTaxAmt * cessper) / 100;
                                            }
                                        }
                                        if (taxon1 == "On Discounted Value")
                                        {
                                            if (stax == "Extra")
                                            {
                                                calTaxAmt = total - caldiscount;
                                                calVAT1 = (calTaxAmt * vat1) / 100;
                                                calVAT2 = (calTaxAmt * vat2) / 100;
                                                cessamt = (calTaxAmt * cessper) / 100;
                                                calVAT = Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                                            }
                                            if (stax == "Inclusive")
                                            {
                                                gettt = total - caldiscount;
                                                calTaxAmt = (gettt / (100 + vat + cessper)) * 100;
                                                calVAT1 = (calTaxAmt * vat1) / 100;
                                                calVAT2 = (calTaxAmt * vat2) / 100;
                                                cessamt = (calTaxAmt * cessper) / 100;
                                                calTaxAmt = Math.Round(gettt, 2, MidpointRounding.ToEven) - (Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven) + Math.Round(cessamt, 2, MidpointRounding.ToEven));
                                                calVAT = Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                                            }
                                        }
                                    }
                                }

                                if (stax == "Inclusive")
                                {
                                    value = calTaxAmt + calVAT + cessamt;
                                    subvalue1 = value.ToString("0.00");
                                }
                                else
                                {
                                    value = total - caldiscount + calVAT + cessamt;
                                    subvalue1 = value.ToString("0.00");
                                }
                                double netamount = Convert.ToDouble(subvalue1);
                                if (Structaxtype.Equals("T-Taxable"))
                                {
                                    nontax = 0;
                                }
                                if (Structaxtype.Equals("N-NonTaxable"))
                                {
                                    nontax = calTaxAmt;
                                    calTaxAmt = 0;
                                }

                                dgvITEM[3, prowindex].Value = mrp;
                                dgvITEM[4, prowindex].Value = txtCOST.Text.Trim();
                                dgvITEM[5, prowindex].Value = txtQUANTITY.Text.Trim();
                                dgvITEM[6, prowindex].Value = discper;
                                dgvITEM[7, prowindex].Value = caldiscount;
                                dgvITEM[8, prowindex].Value = Math.Round(calTaxAmt, 2, MidpointRounding.ToEven) + Math.Round(nontax, 2, MidpointRounding.ToEven);
                                dgvITEM[9, prowindex].Value = taxcode;
                                dgvITEM[10, prowindex].Value = vat;
                                dgvITEM[11, prowindex].Value = Math.Round(calTaxAmt, 2, MidpointRounding.ToEven);
                                dgvITEM[12, prowindex].Value = Math.Round(nontax, 2, MidpointRounding.ToEven);
                                dgvITEM[13, prowindex].Value = Math.Round(calVAT, 2, MidpointRounding.ToEven);
                                dgvITEM[14, prowindex].Value = vat1;
                                dgvITEM[15, prowindex].Value = Math.Round(calVAT1, 2, MidpointRounding.ToEven);
                                dgvITEM[16, prowindex].Value = vat2;
                                dgvITEM[17, prowindex].Value = Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                                dgvITEM[18, prowindex].Value = cessper;
                                dgvITEM[19, prowindex].Value = Math.Round(cessamt, 2, MidpointRounding.ToEven);
                            }
                        }
                        else
                        {
                            // For a bound grid the serial is still read from grid column 1, the
                            // same as in the unbound paths, even though the row itself goes into
                            // the DataTable.
                            if (dgvITEM.Rows.Count > 0)
                            {
                                // A null serial counts as 0, while a non-numeric one throws and
                                // the DataTable is left without the new row.
                                max = dgvITEM.Rows.Cast<DataGridViewRow>().Max(r => Convert.ToInt32(r.Cells[1].Value));
                                max++;
                            }
                            else
                            {
                                // An empty grid numbers the first bound row 1.
                                max = 1;
                            }

                            rate = Convert.ToDouble(txtCOST.Text.Trim());
                            quantity = Convert.ToDouble(txtQUANTITY.Text.Trim());
                            // Example: cost 99.99 and quantity 2 give a total of 199.98.
                            total = rate * quantity;
                            // The shared working fields are cleared again, so an amount left over
                            // from a previous line cannot leak into this one.
                            gettt = 0;
                            calTaxAmt = 0;
                            nontax = 0;
                            calVAT = 0;
                            calVAT1 = 0;
                            calVAT2 = 0;
                            cessamt = 0;

                            // Any cumtype other than "Percentage" leaves every part at 0, as in
                            // the other paths.
                            if (cumtype == "Percentage")
                            {
                                // On Value taxes the whole total whatever caldiscount is.
                                if (taxon == "On Value")
                                {
                                    if (stax == "Extra")
                                    {
                                        calTaxAmt = total;
                                        // Example: total 199.98 at vat 18 gives 35.9964, stored as
                                        // 36.00.
                                        calVAT = (total * vat) / 100;
                                        cessamt = (total * cessper) / 100;
                                    }
                                    if (stax == "Inclusive")
                                    {
                                        // Inclusive on the full value: the base is divided out by
                                        // (100 + vat + cessper), and cess is taken on that base.
                                        calTaxAmt = (total / (100 + vat + cessper)) * 100;
                                        calVAT = (calTaxAmt * vat) / 100;
                                        cessamt = (calTaxAmt * cessper) / 100;
                                    }
                                }
                                // The discounted base is used for both tax and cess.
                                if (taxon == "On Discounted Value")
                                {
                                    if (stax == "Extra")
                                    {
                                        // Example: total 199.98, caldiscount 19.98, vat 5 gives a
                                        // base of 180 and tax of 9.
                                        calTaxAmt = total - caldiscount;
                                        calVAT = (calTaxAmt * vat) / 100;
                                        cessamt = (calTaxAmt * cessper) / 100;
                                    }
                                    if (stax == "Inclusive")
                                    {
                                        // Example: gettt 105 at vat 5 and no cess splits into 100
                                        // taxable and 5 tax.
                                        gettt = total - caldiscount;
                                        calTaxAmt = (gettt / (100 + vat + cessper)) * 100;
                                        calVAT = (calTaxAmt * vat) / 100;
                                        cessamt = (calTaxAmt * cessper) / 100;
                                    }
                                }
                                // On Tax splits the tax into vat1 and vat2; vat only comes in
                                // under Inclusive.
                                if (taxon == "On Tax")
                                {
                                    if (taxon1 == "On Value")
                                    {
                                        if (stax == "Extra")
                                        {
                                            // The base is the full total and each part is taken on
                                            // it separately.
                                            calTaxAmt = total;
                                            calVAT1 = (calTaxAmt * vat1) / 100;
                                            calVAT2 = (calTaxAmt * vat2) / 100;
                                            cessamt = (calTaxAmt * cessper) / 100;
                                            calVAT = Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                                        }
                                        if (stax == "Inclusive")
                                        {
                                            // Here calVAT comes from vat, not from the sum of the
                                            // parts, and the base is not rebuilt.
                                            calTaxAmt = (total / (100 + vat + cessper)) * 100;
                                            calVAT = (calTaxAmt * vat) / 100;
                                            calVAT1 = (calTaxAmt * vat1) / 100;
                                            calVAT2 = (calTaxAmt * vat2) / 100;
                                            cessamt = (calTaxAmt * cessper) / 100;
                                        }
                                    }
                                    // taxon1 On Discounted Value subtracts caldiscount before the
                                    // split.
                                    if (taxon1 == "On Discounted Value")
                                    {
                                        if (stax == "Extra")
                                        {
                                            // Example: base 180 at vat1 and vat2 2.5 gives parts
                                            // of 4.5 each and calVAT 9.00.
                                            calTaxAmt = total - caldiscount;
                                            calVAT1 = (calTaxAmt * vat1) / 100;
                                            calVAT2 = (calTaxAmt * vat2) / 100;
                                            cessamt = (calTaxAmt * cessper) / 100;
                                            calVAT = Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                                        }
                                        if (stax == "Inclusive")
                                        {
                                            // gettt keeps the discounted price so the base can be
                                            // rebuilt after rounding.
                                            gettt = total - caldiscount;
                                            calTaxAmt = (gettt / (100 + vat + cessper)) * 100;
                                            calVAT1 = (calTaxAmt * vat1) / 100;
                                            calVAT2 = (calTaxAmt * vat2) / 100;
                                            // Taxable is the rounded price minus the rounded
                                            // parts and cess, so the stored amounts add back to the price.
                                            cessamt = (calTaxAmt * cessper) / 100;
                                            // The rounded parts and cess are taken from the
                                            // rounded price, so the stored taxable plus tax and
                                            // cess add up to it.
                                            calTaxAmt = Math.Round(gettt, 2, MidpointRounding.ToEven) - (Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven) + Math.Round(cessamt, 2, MidpointRounding.ToEven));
                                            // calVAT is the sum of the same rounded parts, keeping
                                            // the three stored amounts consistent with one
                                            // another.
                                            calVAT = Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                                        }
                                    }
                                }
                            }

                            // The net is rebuilt the same way as in the grid-cell paths.
                            if (stax == "Inclusive")
                            {
                                // Example: 100 taxable, 5 tax and no cess gives a net of 105.00.
                                value = calTaxAmt + calVAT + cessamt;
                                subvalue1 = value.ToString("0.00");
                            }
                            else
                            {
                                // Example: total 199.98, caldiscount 19.98, vat 5 gives 199.98 -
                                // 19.98 + 9 = 189.00.
                                value = total - caldiscount + calVAT + cessamt;
                                subvalue1 = value.ToString("0.00");
                            }
                            double netamount = Convert.ToDouble(subvalue1);

                            // The same taxable and non-taxable split applies to the DataTable row.
                            if (Structaxtype.Equals("T-Taxable"))
                            {
                                nontax = 0;
                            }
                            if (Structaxtype.Equals("N-NonTaxable"))
                            {
                                // The base moves to nontax while tax and cess are left as
                                // computed.
                                nontax = calTaxAmt;
                                calTaxAmt = 0;
                            }

                            // The as cast gives null when the data source is not a DataTable, and
                            // NewRow on the next line then throws into the catch, so nothing is
                            // added.
                            DataTable dtbl = dgvITEM.DataSource as DataTable;
                            // NewRow only creates a row with the table's columns; the row is not
                            // part of the table until the add at the end.
                            DataRow drow = dtbl.NewRow();
                            // Each name must be a column of the table, or the indexer throws.
                            // Because the add comes last, a failure here leaves the table
                            // unchanged.
                            drow["SNO"] = max;
                            drow["PARTICULARNAME"] = cmbPARTICULAR.Text.Trim();
                            drow["MRP"] = mrp;
                            // PRICE and QUANTITY receive the box text, as grid columns 4 and 5 do
                            // in the unbound paths.
                            drow["PRICE"] = txtCOST.Text.Trim();
                            drow["QUANTITY"] = txtQUANTITY.Text.Trim();
                            drow["DISCPER"] = discper;
                            drow["DISCAMT"] = caldiscount;
                            // AMOUNT receives the same base as grid column 8 in the other paths,
                            // with TAXABLEAMT and NONTAXAMT showing which kind it is.
                            drow["AMOUNT"] = Math.Round(calTaxAmt, 2, MidpointRounding.ToEven) + Math.Round(nontax, 2, MidpointRounding.ToEven);
                            drow["TAXCODE"] = taxcode;
                            drow["TAX"] = vat;
                            drow["TAXABLEAMT"] = Math.Round(calTaxAmt, 2, MidpointRounding.ToEven);
                            drow["NONTAXAMT"] = Math.Round(nontax, 2, MidpointRounding.ToEven);
                            // GST takes calVAT, SGSTPER and SGSTAMT take vat1 and its part, and
                            // CGSTPER and CGSTAMT take vat2 and its part, in the same order as
                            // grid columns 13 to 17.
                            drow["GST"] = Math.Round(calVAT, 2, MidpointRounding.ToEven);
                            drow["SGSTPER"] = vat1;
                            drow["SGSTAMT"] = Math.Round(calVAT1, 2, MidpointRounding.ToEven);
                            drow["CGSTPER"] = vat2;
                            drow["CGSTAMT"] = Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                            drow["CESSPER"] = cessper;
                            drow["CESSAMT"] = Math.Round(cessamt, 2, MidpointRounding.ToEven);
                            // PARTICULARTYPE holds the value the scan compares with grid column
                            // 20.
                            drow["PARTICULARTYPE"] = particulartype;
                            // The row joins the table only here, and the bound grid shows it once
                            // it is part of the table.
                            dtbl.Rows.Add(drow);
                        }
                    }
                    else
                    {
                        // With rbtnNEW unchecked and a matching row found, that row is updated by
                        // cell index whether or not the grid is bound.
                        rate = Convert.ToDouble(txtCOST.Text.Trim());
                        quantity = Convert.ToDouble(txtQUANTITY.Text.Trim());
                        // Example: cost 40 and quantity 2.5 give a total of 100.
                        total = rate * quantity;
                        // Clearing the parts first means a branch that assigns only some of them
                        // leaves the others at 0, not at the previous line's values.
                        gettt = 0;
                        calTaxAmt = 0;
                        nontax = 0;
                        calVAT = 0;
                        calVAT1 = 0;
                        calVAT2 = 0;
                        cessamt = 0;

                        // Only the exact text "Percentage" enables the tax branches.
                        if (cumtype == "Percentage")
                        {
                            // On Value leaves caldiscount out of the base.
                            if (taxon == "On Value")
                            {
                                if (stax == "Extra")
                                {
                                    calTaxAmt = total;
                                    // Example: total 100 at vat 12 gives tax 12.
                                    calVAT = (total * vat) / 100;
                                    cessamt = (total * cessper) / 100;
                                }
                                if (stax == "Inclusive")
                                {
                                    // Inclusive on the full value: the base is the total divided
                                    // by (100 + vat + cessper), times 100, and cess is taken on
                                    // that base.
                                    calTaxAmt = (total / (100 + vat + cessper)) * 100;
                                    calVAT = (calTaxAmt * vat) / 100;
                                    cessamt = (calTaxAmt * cessper) / 100;
                                }
                            }
                            // On Discounted Value: tax and cess are taken after caldiscount.
                            if (taxon == "On Discounted Value")
                            {
                                if (stax == "Extra")
                                {
                                    // Example: total 100, caldiscount 10, vat 12 gives a base of
                                    // 90 and tax of 10.8.
                                    calTaxAmt = total - caldiscount;
                                    calVAT = (calTaxAmt * vat) / 100;
                                    cessamt = (calTaxAmt * cessper) / 100;
                                }
                                if (stax == "Inclusive")
                                {
                                    // Example: gettt 90 at vat 12, no cess, splits into about
                                    // 80.36 taxable and 9.64 tax.
                                    gettt = total - caldiscount;
                                    calTaxAmt = (gettt / (100 + vat + cessper)) * 100;
                                    calVAT = (calTaxAmt * vat) / 100;
                                    cessamt = (calTaxAmt * cessper) / 100;
                                }
                            }
                            // On Tax splits the tax into vat1 and vat2 over the base chosen by
                            // taxon1.
                            if (taxon == "On Tax")
                            {
                                if (taxon1 == "On Value")
                                {
                                    if (stax == "Extra")
                                    {
                                        // In Extra mode the parts come only from vat1 and vat2.
                                        calTaxAmt = total;
                                        calVAT1 = (calTaxAmt * vat1) / 100;
                                        calVAT2 = (calTaxAmt * vat2) / 100;
                                        cessamt = (calTaxAmt * cessper) / 100;
                                        calVAT = Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                                    }
                                    if (stax == "Inclusive")
                                    {
                                        // The base is backed out using vat and cessper, and the
                                        // parts use vat1 and vat2.
                                        calTaxAmt = (total / (100 + vat + cessper)) * 100;
                                        calVAT = (calTaxAmt * vat) / 100;
                                        calVAT1 = (calTaxAmt * vat1) / 100;
                                        calVAT2 = (calTaxAmt * vat2) / 100;
                                        cessamt = (calTaxAmt * cessper) / 100;
                                    }
                                }
                                // The split is taken on total minus caldiscount here.
                                if (taxon1 == "On Discounted Value")
                                {
                                    if (stax == "Extra")
                                    {
                                        // Example: total 100, caldiscount 10, vat1 and vat2 6
                                        // gives a base of 90 and parts of 5.4 each.
                                        calTaxAmt = total - caldiscount;
                                        calVAT1 = (calTaxAmt * vat1) / 100;
                                        calVAT2 = (calTaxAmt * vat2) / 100;
                                        cessamt = (calTaxAmt * cessper) / 100;
                                        calVAT = Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                                    }
                                    if (stax == "Inclusive")
                                    {
                                        // gettt is the discounted, tax-included price that the
                                        // parts are taken out of.
                                        gettt = total - caldiscount;
                                        calTaxAmt = (gettt / (100 + vat + cessper)) * 100;
                                        calVAT1 = (calTaxAmt * vat1) / 100;
                                        calVAT2 = (calTaxAmt * vat2) / 100;
                                        cessamt = (calTaxAmt * cessper) / 100;
                                        // Taxable is recomputed from the rounded price, parts and
                                        // cess.
                                        calTaxAmt = Math.Round(gettt, 2, MidpointRounding.ToEven) - (Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven) + Math.Round(cessamt, 2, MidpointRounding.ToEven));
                                        // calVAT is rebuilt from the same rounded parts that were
                                        // taken off the price.
                                        calVAT = Math.Round(calVAT1, 2, MidpointRounding.ToEven) + Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                                    }
                                }
                            }
                        }

                        // The net follows the same rules as in every other path.
                        if (stax == "Inclusive")
                        {
                            // Example: a base of 80.36 with 9.64 tax comes back to a net of about
                            // 90.00.
                            value = calTaxAmt + calVAT + cessamt;
                            subvalue1 = value.ToString("0.00");
                        }
                        else
                        {
                            // Example: total 100, caldiscount 10, tax 10.8, no cess gives 100.80.
                            value = total - caldiscount + calVAT + cessamt;
                            subvalue1 = value.ToString("0.00");
                        }
                        double netamount = Convert.ToDouble(subvalue1);

                        // The taxable and non-taxable split decides which of columns 11 and 12
                        // gets the base.
                        if (Structaxtype.Equals("T-Taxable"))
                        {
                            nontax = 0;
                        }
                        if (Structaxtype.Equals("N-NonTaxable"))
                        {
                            // Tax and cess stay as computed even when the line is non-taxable.
                            nontax = calTaxAmt;
                            calTaxAmt = 0;
                        }

                        // As in the rbtnNEW update, only columns 3 to 19 change, and the serial,
                        // name and type stay as they were.
                        dgvITEM[3, prowindex].Value = mrp;
                        // The price text replaces the old cell text; the two are already equal to
                        // two decimals, so only the formatting can change.
                        dgvITEM[4, prowindex].Value = txtCOST.Text.Trim();
                        dgvITEM[5, prowindex].Value = txtQUANTITY.Text.Trim();
                        dgvITEM[6, prowindex].Value = discper;
                        dgvITEM[7, prowindex].Value = caldiscount;
                        // Column 8 holds the base whichever of taxable or non-taxable it was put
                        // in.
                        dgvITEM[8, prowindex].Value = Math.Round(calTaxAmt, 2, MidpointRounding.ToEven) + Math.Round(nontax, 2, MidpointRounding.ToEven);
                        dgvITEM[9, prowindex].Value = taxcode;
                        dgvITEM[10, prowindex].Value = vat;
                        dgvITEM[11, prowindex].Value = Math.Round(calTaxAmt, 2, MidpointRounding.ToEven);
                        dgvITEM[12, prowindex].Value = Math.Round(nontax, 2, MidpointRounding.ToEven);
                        // Column 13 is the rounded total tax.
                        dgvITEM[13, prowindex].Value = Math.Round(calVAT, 2, MidpointRounding.ToEven);
                        dgvITEM[14, prowindex].Value = vat1;
                        dgvITEM[15, prowindex].Value = Math.Round(calVAT1, 2, MidpointRounding.ToEven);
                        dgvITEM[16, prowindex].Value = vat2;
                        dgvITEM[17, prowindex].Value = Math.Round(calVAT2, 2, MidpointRounding.ToEven);
                        dgvITEM[18, prowindex].Value = cessper;
                        // Column 19 is the rounded cess, and this is the last write of the update.
                        dgvITEM[19, prowindex].Value = Math.Round(cessamt, 2, MidpointRounding.ToEven);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is only shown, not rethrown, so a caller cannot tell from this method
                // whether the line was written.
                MessageBox.Show(ex.Message.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
