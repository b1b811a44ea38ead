/*
 * Turns point-of-sale data read through the repositories into the accounting models that the
 * controllers send on. These models are invoices made of item, modifier, discount, charge and tax
 * lines, plus customers, payment methods, menu items and journal entries. Mapping decisions read
 * Controller.ConfigurationSettings, so a missing account, charge or tax mapping usually ends the
 * build with a thrown Exception instead of producing a partial record. MakeInvoice is the main
 * path: it builds lines from the sale detail tables, appends discounts and charges, reconciles the
 * tax lines and only then sets the invoice tax total, because each step reads what the previous
 * one produced. Amounts pass through Controller.ToControllerFraction to follow the controller's
 * precision, and AddReportingTags tags customers, invoice lines and most journal lines.
 */
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using Models.IntegrationAccSystem.ControllerInterfaces;
using Models.IntegrationAccSystem.DataModels;
using Models.IntegrationAccSystem.DataModels.Base;
using Models.IntegrationAccSystem.DataModels.Enum;
using DorteRel.CSharp;
using DorteRel.Helper;
using DorteRel.Pipe.AccountingSystem.Controllers;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DorteRel.Pipe.AccountingSystem.DataBuilders
{
    /// <summary>
    /// Implements IDataBuilder over one BaseController. Apart from that controller and the two
    /// fields below it holds no state between calls; the Make methods read their input from the
    /// repositories or from their arguments.
    /// </summary>
    internal class MainDataBuilder : IDataBuilder
    {
        /// <summary>
        /// Tax settings fetched once, when the builder is constructed, through Util.GetTaxInfo with
        /// its cache option on.
        /// </summary>
        private TaxInfoEx taxInfo;

        /// <summary>
        /// Flag that ResetLocalVariables sets back to false.
        /// </summary>
        private bool taxNotSupportedMessageShown;

        /// <summary>
        /// Supplies every mapping list, workflow flag, rounding rule and display-name rule used
        /// below; it is set only in the constructor.
        /// </summary>
        public BaseController Controller { get; }

        public MainDataBuilder(BaseController controller)
        {
            Controller = controller;
            taxInfo = Util.GetTaxInfo(useCache: true);
        }

        /// <summary>
        /// Reads the accounting rows of one sale and converts them with CreatePaymentFromAC. It is
        /// virtual, unlike the house-account variant below, so a derived builder can override it.
        /// </summary>
        public virtual PaymentMethod[] MakePaymentsMethod(SaleID sale)
        {
            var ac = SalesRepository.GetSaleAc(sale);
            return this.CreatePaymentFromAC(ac);
        }

        /// <summary>
        /// Same conversion as MakePaymentsMethod, except that the rows come from the house-account
        /// payment record.
        /// </summary>
        public PaymentMethod[] MakePaymentsMethodHouseAccount(HAPaymentID paymentID)
        {
            var ac = HouseAccountRepository.GetCustomerAc(paymentID);
            return this.CreatePaymentFromAC(ac);
        }

        /// <summary>
        /// Copies the customer row's columns into a Customer and then attaches reporting tags.
        /// Because the tags are added last, the employee tag is chosen by the customer's
        /// REG_EMPCODE.
        /// </summary>
        public virtual Customer MakeCustomer(string customerCode)
        {
            var customerRow = CustomerRepository.GetCustomer(customerCode);
            var customer = new Customer
            {
                CustomerCode = customerRow["CUSTOMER_CODE"]?.ToString(),
                LastName = customerRow["LASTNAME"]?.ToString(),
                FirstName = customerRow["FIRSTNAME"]?.ToString(),
                Phone = customerRow["PHONE"]?.ToString(),
                Mobile = customerRow["MOBILE"]?.ToString(),
                EmployeeCode = customerRow["REG_EMPCODE"].ToString(),
            };
            // AddReportingTags looks up the employee tag by EmployeeCode, so it has to run after
            // the initializer above has set that code.
            this.AddReportingTags(customer);
            return customer;
        }

        /// <summary>
        /// Builds the invoice for one sale. The header fields come from the sale row and the lines
        /// come from MakeInvoiceLines. Discounts, charges, tax reconciliation, the tax total and
        /// the tags are then applied in a fixed order, because each step reads invoice state or
        /// sale-row values that the earlier steps left behind.
        /// </summary>
        public virtual Invoice MakeInvoice(SaleID saleAccounting)
        {
            Invoice invoice = new Invoice();
            var sale = SalesRepository.GetSale(saleAccounting);
            // RegDate.Value requires the sale id to carry a registration date; a null RegDate
            // throws here.
            invoice.Date = saleAccounting.RegDate.Value;
            // The controller formats the check link into the invoice reference. MakeRefundInvoice
            // runs the same conversion again for its memo.
            invoice.InvoiceNumber = Controller.FromCheckLinkToInvoiceRef(saleAccounting.CheckLink);
            // With DontInsertCustomer set, every invoice goes to the fixed customer code
            // "10000000". Otherwise that code is used only when the sale's CUSTOMER_CODE is blank.
            if (Controller.ConfigurationSettings.WorkflowInvoiceConfig.DontInsertCustomer)
            {
                invoice.CustomerCode = "10000000";
            }
            else
            {
                invoice.CustomerCode = string.IsNullOrWhiteSpace(sale["CUSTOMER_CODE"]?.ToString()) ? "10000000" : sale["CUSTOMER_CODE"].ToString();
            }
            // The memo names the server employee through clsUtil.getempname. When SERVER_EMPCODE
            // is blank, the memo reads just "Created By ".
            invoice.Memo = $"Created By {(string.IsNullOrWhiteSpace(sale["SERVER_EMPCODE"]?.ToString()) ? "" : clsUtil.getempname(sale["SERVER_EMPCODE"]?.ToString()))}";
            // The latest date among the sale's accounting rows. GetLastUpdate returns the same
            // value.
            invoice.LastUpdate = SalesRepository.GetSaleAcMaxDate(saleAccounting);
            // RegEmployeeCode and NoTax must be set before MakeInvoiceLines runs. Every line
            // copies RegEmployeeCode as its EmployeeCode, and NoTax decides both how item amounts
            // are taxed and whether the tax section runs.
            invoice.RegEmployeeCode = sale["REG_EMPCODE"].ToString();
            invoice.TaxInclude = Controller.ConfigurationSettings.WorkflowInvoiceConfig.UseTaxIncluded;
            invoice.NoTax = sale["NOTAX"]?.ToString() == "1";
            // Besides building the item, modifier and tax lines, this call rewrites the sale row's
            // TAX column. ApplyInvoiceTaxAmount and TryAdjustLineRatesForTax read that rewritten
            // value later.
            invoice.Lines = this.MakeInvoiceLines(invoice, saleAccounting, sale);

            // Must come before ApplyDiscount, which reads invoice.DiscountBeforeTax to decide
            // whether discount lines get a tax id.
            this.ApplyInvoiceSettings(invoice);
            this.ApplyDiscount(invoice, invoice.Lines, sale, saleAccounting);
            this.ApplyCharges(invoice, invoice.Lines, sale);
            // Runs after ApplyCharges, so that the tax lines added for charges count in the
            // comparison and the last of them can absorb any rounding difference.
            this.TryAdjustLineRatesForTax(invoice.Lines, sale);
            // Comes after the reconciliation, so that when taxes are posted as lines the invoice
            // total includes the difference moved into the last tax line.
            this.ApplyInvoiceTaxAmount(invoice, sale);
            // Tags are added only once all lines exist, so the discount and charge lines are
            // tagged as well as the item lines.
            foreach (var line in invoice.Lines)
            {
                this.AddReportingTags(line);
            }

            return invoice;
        }
        /// <summary>
        /// Sets the invoice-level tax total. Without tax lines it comes from the sale row's TAX
        /// column. With tax lines it is the sum of the TaxLine amounts: tax lines of 1.50 and 0.75
        /// give 2.25, and with no tax line the total is 0.
        /// </summary>
        private void ApplyInvoiceTaxAmount(Invoice invoice, DataRow row)
        {
            //check if we insert the tax as line (non user input)
            if (!Controller.ConfigurationSettings.WorkflowInvoiceConfig.InsertTaxAsLine)
                invoice.TaxAmount = Controller.ToControllerFraction(clsUtil.str2decimal(row["TAX"]?.ToString())); //total tax amount before rounding
            else
            {
                //sum of
                invoice.TaxAmount = Controller.ToControllerFraction(invoice.Lines
                    .Where(x => x.Type == InvoiceLineType.TaxLine) //every tax line
                    .Select(x => x.Amount.Value) // get the total amount
                    .DefaultIfEmpty() // 0 if empty
                    .Sum());// sum of the tax line amount
            }
        }
        /// <summary>
        /// Only the message flag goes back to false; the tax info and the controller are kept.
        /// </summary>
        public void ResetLocalVariables()
        {
            taxNotSupportedMessageShown = false;
        }
        /// <summary>
        /// Creates one Item line for each non-cancelled detail row, each followed by its modifier
        /// lines. When the invoice is taxed and the controller is tax-registered, it then either
        /// adds one tax line per tax id or adds lines only for SnapshotFlag 3 taxes and attaches
        /// the SnapshotFlag 0 taxes to item lines through TaxID. It also rewrites the TAX column of
        /// the sale row passed in as row.
        /// </summary>
        protected virtual List<InvoiceLine> MakeInvoiceLines(Invoice invoice, SaleID saleAccounting, DataRow row)
        {
            var lines = new List<InvoiceLine>();
            InvoiceLine mainLine = null;
            // saleTaxType is declared outside the loop. A detail with TaxState 1 or 2 can change
            // it, and later details keep that value until another such detail changes it again;
            // the starting value is SubtractTax.
            HandleTaxOptions saleTaxType = HandleTaxOptions.SubtractTax;

            // This DataSet holds the detail tables (SALE_D, SALE_M, SALE_D_TAXES and the table at
            // index 2). It is separate from the sale header row passed in as row.
            var sale = SalesRepository.GetSaleDetails(saleAccounting);
            foreach (DataRow detail in sale.Tables["SALE_D"].Rows)
            {
                // Cancelled detail rows produce neither an item line nor modifier lines.
                if (detail["IsCancelled"].ToString().ToBool() == false)
                {
                    //only if taxstate is included or excluded
                    if (clsUtil.str2int32(detail["TaxState"]?.ToString()) == 1 || clsUtil.str2int32(detail["TaxState"]?.ToString()) == 2)
                    {
                        //if tax is not supported in line items
                        if (!Controller.ConfigurationSettings.WorkflowInvoiceConfig.InsertTaxAsLine &&
                            !Controller.ConfigurationSettings.WorkflowInvoiceConfig.TaxIncludedNotSupported)
                        {
                            // Reached only when neither InsertTaxAsLine nor
                            // TaxIncludedNotSupported is set. UseTaxIncluded selects
                            // CalcMenuPrice, which makes CreateMenuItemLine build a tax-inclusive
                            // rate. Otherwise SubtractTax is chosen, which takes excluded tax off
                            // the amount.
                            if (Controller.ConfigurationSettings.WorkflowInvoiceConfig.UseTaxIncluded)
                            {
                                saleTaxType = HandleTaxOptions.CalcMenuPrice;
                            }
                            else
                            {
                                saleTaxType = HandleTaxOptions.SubtractTax;
                            }
                        }
                    }
                    // Tax rows of the table at index 2 that belong to this detail, matched on SNO
                    // and LNO compared as strings. When nothing matches, DefaultIfEmpty makes both
                    // sums 0.
                    var taxOrder = sale.Tables[2].Rows.OfType<DataRow>().Where(x => x["SNO"].ToString() == detail["SNO"].ToString() && x["LNO"].ToString() == detail["LNO"].ToString());
                    var taxTotalRate = taxOrder.Select(x => clsUtil.str2decimal(x["SnapshotRate"].ToString())).DefaultIfEmpty().Sum();
                    var taxTotalAmount = taxOrder.Select(x => clsUtil.str2decimal(x["TaxAmount"].ToString())).DefaultIfEmpty().Sum();
                    // SnapshotFlag 3 rows are kept apart from the item's own tax. In the branch
                    // without tax lines they are posted further down as separate tax lines.
                    var whiteTaxes = taxOrder.Where(x => clsUtil.str2int32(x["SnapshotFlag"]) == 3);
                    if (!Controller.ConfigurationSettings.WorkflowInvoiceConfig.InsertTaxAsLine)
                    {
                        //remove the included taxes from the amounts
                        taxTotalRate -= whiteTaxes.Select(x => clsUtil.str2decimal(x["SnapshotRate"].ToString())).DefaultIfEmpty().Sum();
                        // Example: a rate-5 tax of 0.50 with flag 0 and a rate-10 tax of 1.00 with
                        // flag 3 sum to rate 15 and amount 1.50. Removing the flag 3 row leaves
                        // rate 5 and amount 0.50 on the item.
                        taxTotalAmount -= whiteTaxes.Select(x => clsUtil.str2decimal(x["TaxAmount"].ToString())).DefaultIfEmpty().Sum();
                        // The sale row's TAX is reduced once per detail. After the loop it holds
                        // the header tax minus the flag 3 tax of every non-cancelled detail.
                        row["TAX"] = clsUtil.str2decimal(row["TAX"].ToString()) - whiteTaxes.Select(x => clsUtil.str2decimal(x["TaxAmount"].ToString())).DefaultIfEmpty().Sum();
                    }
                    else
                    {
                        //ignore all (nothing included)
                        taxTotalAmount = taxTotalRate = 0;
                        // When taxes are posted as lines the item carries no tax. The sale row's
                        // TAX is zeroed, and TryAdjustLineRatesForTax later compares against this
                        // value.
                        row["TAX"] = 0;
                    }
                    // mainLine is kept so that the modifier lines built next can copy its TaxID
                    // and TaxType.
                    mainLine = this.CreateMenuItemLine<InvoiceLine>(invoice, detail, taxTotalRate, taxTotalAmount, saleTaxType);
                    lines.Add(mainLine);

                    // A modifier row belongs to this detail when its HDATE, HNO, SNO and LNO,
                    // concatenated, equal the same concatenation from the detail. Each match
                    // becomes a Modifier line placed right after its item.
                    var modifierOrder = sale.Tables["SALE_M"].AsEnumerable().Where(x => (x["HDATE"]?.ToString() + x["HNO"] + x["SNO"] + x["LNO"]) == (detail["HDATE"].ToString() + detail["HNO"] + detail["SNO"] + detail["LNO"]));
                    foreach (var mod in modifierOrder)
                    {
                        lines.Add(this.CreateModifierLine<InvoiceLine>(invoice, mainLine, mod));
                    }
                }
            }

            //Handle taxes
            if (!invoice.NoTax && this.Controller.IsTaxRegistered)
            {
                // Groups the non-cancelled SALE_D_TAXES rows by SnapshotTaxId, summing rate and
                // amount and keeping the first row's flag. For example, two rows of tax 7 with
                // rates 5 and 5 and amounts 1 and 2 give one entry with rate 10 and amount 3.
                // Field<int> and Field<decimal> require non-null columns of exactly those types.
                var taxes = sale.Tables["SALE_D_TAXES"].Rows.OfType<DataRow>().Where(x => !x["IsCancelled"].ToString().ToBool()).GroupBy(x => x.Field<int>("SnapshotTaxId")).Select(g => new { SnapshotTaxId = g.Key, SnapshotRate = g.Sum(x => x.Field<decimal>("SnapshotRate")), TaxAmount = g.Sum(x => x.Field<decimal>("TaxAmount")), SnapshotFlag = g.First().Field<int>("SnapshotFlag") }).ToList();
                if (Controller.ConfigurationSettings.WorkflowInvoiceConfig.InsertTaxAsLine)
                {
                    foreach (var tax in taxes)
                    {
                        // Each tax id needs a mapping with a non-blank ID; a single unmapped tax
                        // aborts the whole invoice.
                        if (CanInsertTax(tax.SnapshotTaxId, TaxRecordEnum.TaxItem))
                        {
                            // The tax id string serves as the line identity and is also the key
                            // CreateChargeLine uses to find the tax's mapped name.
                            mainLine = this.CreateChargeLine<InvoiceLine>(invoice, InvoiceLineType.TaxLine, tax.TaxAmount, tax.SnapshotRate, tax.SnapshotTaxId.ToString(), false);
                            if (mainLine != null)
                                lines.Add(mainLine);
                        }
                        else
                        {
                            throw new Exception("some taxes not configured");
                        }
                    }
                }
                else
                {
                    // In this branch only the SnapshotFlag 3 taxes become lines; the SnapshotFlag
                    // 0 taxes are handled below through TaxID on the item lines.
                    var whiteTaxes = taxes.Where(x => x.SnapshotFlag == 3).ToList();
                    foreach (var snapshot in whiteTaxes)
                    {
                        if (CanInsertTax(clsUtil.str2int32(snapshot.SnapshotTaxId), TaxRecordEnum.TaxItem))
                        {
                            mainLine = this.CreateChargeLine<InvoiceLine>(invoice, InvoiceLineType.TaxLine, snapshot.TaxAmount, snapshot.SnapshotRate, snapshot.SnapshotTaxId.ToString(), false);
                            if (mainLine != null)
                                lines.Add(mainLine);
                        }
                        else
                        {
                            throw new Exception("some taxes not configured");
                        }
                    }

                    // Standard taxes are taken from the raw rows, not from the grouped list, so
                    // that each row keeps the SNO and LNO needed to find its item.
                    var standaradTaxes = sale.Tables["SALE_D_TAXES"].Rows.OfType<DataRow>().Where(x => !x["IsCancelled"].ToString().ToBool() && x.Field<int>("SnapshotFlag") == 0).ToList();

                    // Rows are grouped by SNO alone, so two flag 0 rows under the same SNO throw
                    // even when their LNO values differ.
                    if (standaradTaxes.GroupBy(x => x.Field<int>("SNO")).Any(x=>x.Count()>1))
                        throw new Exception("Cannot insert tax group that has more than one 'standard' taxes");

                    
                    foreach (var tax in standaradTaxes)
                    {
                        // This TaxCode, built from the tax id, the TaxItem record type and the
                        // snapshot rate, is the key compared against TaxesMapEx below.
                        TaxCode code = new TaxCode(tax.Field<int>("SnapshotTaxId"), TaxRecordEnum.TaxItem) { Rate = clsUtil.str2float(tax.Field<decimal>("SnapshotRate").ToString(), false) };
                        // The detail row that owns this tax, matched on SNO and LNO. A tax with no
                        // matching detail leaves mainLine unchanged for the checks below.
                        var item = sale.Tables["SALE_D"].Rows.OfType<DataRow>().Where(x => x["SNO"].ToString() == tax["SNO"].ToString() && ((x["LNO"].ToString() == tax["LNO"].ToString()))).FirstOrDefault();
                        if (item != null)
                        {
                            // Rebuilds the identity exactly as CreateMenuItemLine does:
                            // ITEM_SUBMENU plus SNO, or plus REFUND_SNO for refund lines. If the
                            // two ever differ, this lookup finds no line.
                            string id = string.Empty;
                            if (string.IsNullOrWhiteSpace(item["REFUND_LINK"]?.ToString()))
                            {
                                id = item["ITEM_SUBMENU"].ToString() + item["SNO"].ToString();
                            }
                            else
                            {
                                id = item["ITEM_SUBMENU"].ToString() + item["REFUND_SNO"].ToString();
                            }
                            // Only the first line with that identity receives the TaxID.
                            mainLine = lines.Where(x => x.Idenetity == id).FirstOrDefault();
                            if (mainLine != null)
                            {
                                // Value?.ID is null when no key equals the code, and the check
                                // that follows turns that into an exception.
                                mainLine.TaxID = Controller.ConfigurationSettings.MappingConfig.TaxesMapEx.Where(o => o.Key?.Equals(code) ?? false).FirstOrDefault().Value?.ID;
                                if (mainLine?.TaxID == null)
                                {
                                    throw new Exception("some taxes not configured");
                                }
                            }
                            // For a ZohoBooksController a tax id is required even when no item
                            // line was found. Other controllers require it only when the tax
                            // code's flag is AtHeaderLevel.
                            if (this.Controller is ZohoBooksController)
                            {
                                if (mainLine?.TaxID == null)
                                {
                                    throw new Exception("some taxes not configured");
                                }
                            }
                            else if (mainLine?.TaxID == null && code.TaxFlag == TaxFlag.AtHeaderLevel)
                            {
                                throw new Exception("some taxes not configured");
                            }
                        }
                    }
                }
            }
            return lines;
        }
        /// <summary>
        /// Applies only when taxes are posted as lines. It makes the lines agree with the sale
        /// row's TAX by adding the difference to the last TaxLine's Rate and Amount: a sum of 9.98
        /// against a total of 10.00 adds 0.02. Without any tax line the difference is left as it
        /// is.
        /// </summary>
        protected virtual void TryAdjustLineRatesForTax(List<InvoiceLine> lines, DataRow saleRow)
        {
            if (Controller.ConfigurationSettings.WorkflowInvoiceConfig.InsertTaxAsLine == false)
                return;

            // Sums TaxAmount over every line, not only over TaxLine entries, and rounds the result
            // to the controller's precision.
            var sum = Controller.ToControllerFraction(lines.Sum(x => x.TaxAmount));
            var total = Controller.ToControllerFraction(clsUtil.str2decimal(saleRow["TAX"].ToString()));
            if (sum != total)
            {
                //Add the diff the last tax
                var tax = lines.Where(x => x.Type == InvoiceLineType.TaxLine).LastOrDefault();
                if (tax != null)
                {
                    var diff = total - sum;
                    tax.Rate += diff;
                    tax.Amount += diff;
                }
            }
        }

        /// <summary>
        /// Reads discount rows from up to two tables, rounds each amount with clsRound and drops
        /// zeros. Rows that carry a TaxId are grouped by tax id, record type and flag into one line
        /// per group; rows without a TaxId are summed into one exempted line. Throws when no
        /// "Discount" charge is mapped.
        /// </summary>
        protected virtual void ApplyDiscount<T>(Invoice invoice, IList<T> lines, DataRow row, SaleID saleID) where T : InvoiceLine
        {
            // Every discount line gets quantity 1, so its Rate and Amount are equal.
            int no = 1;

            if (CanInsertCharge("Discount"))
            {
                var itemExpenses = new List<Tuple<int, TaxRecordEnum, decimal, TaxFlag>>();

                decimal globalExpensesAmountTotal = default(decimal);
                var discounts = SalesRepository.GetSaleDiscounts(saleID);
                var items = discounts.Tables[0].Rows;

                foreach (DataRow drRow in items)
                {
                    var amt = clsUtil.clsRound(clsUtil.str2decimal(drRow["DC_AMT"].ToString()));
                    if (amt != 0M)
                    {
                        if (!string.IsNullOrWhiteSpace(drRow["TaxId"].ToString()))
                        {
                            // The tuple holds the tax id, record type, amount and flag. The id,
                            // type and flag become the grouping key below.
                            itemExpenses.Add(Tuple.Create(clsUtil.str2int32(drRow["TaxId"].ToString()), (TaxRecordEnum)clsUtil.str2int32(drRow["TaxType"].ToString()), amt, (TaxFlag)clsUtil.str2int32(drRow["TaxFlag"]?.ToString())));
                        }
                        else
                        {
                            globalExpensesAmountTotal += amt;
                        }
                    }
                }
                // The second table is optional. Its DiscountAmt rows are split by TaxId in the
                // same way as the first table.
                if (discounts.Tables.Count >= 2)
                {
                    items = discounts.Tables[1].Rows;

                    foreach (DataRow drRow in items)
                    {
                        var amt = clsUtil.clsRound(clsUtil.str2decimal(drRow["DiscountAmt"].ToString()));
                        if (amt != 0M)
                        {
                            if (!string.IsNullOrWhiteSpace(drRow["TaxId"].ToString()))
                            {
                                itemExpenses.Add(Tuple.Create(clsUtil.str2int32(drRow["TaxId"].ToString()), (TaxRecordEnum)clsUtil.str2int32(drRow["TaxType"].ToString()), amt, (TaxFlag)clsUtil.str2int32(drRow["TaxFlag"]?.ToString())));
                            }
                            else
                            {
                                globalExpensesAmountTotal += amt;
                            }
                        }
                    }
                }

                if (itemExpenses.Any())
                {
                    // One line per distinct id, type and flag. For example, rows of 3 and 2 under
                    // the same tax become a single line with Rate -5.
                    foreach (var taxExpense in itemExpenses.GroupBy(x => new { Id = x.Item1, Type = x.Item2, Flag = x.Item4 }, x => new { Amount = x.Item3 }))
                    {
                        var amount = taxExpense.Sum(x => x.Amount);
                        var taxCode = new TaxCode(taxExpense.Key.Id, taxExpense.Key.Type);
                        // CreateChargeLine receives the positive amount. The sign is applied
                        // below, where Rate and Amount are overwritten.
                        T line = this.CreateChargeLine<T>(invoice, InvoiceLineType.DiscountPerItem, amount, "Discount", true);
                        if (line != null)
                        {
                            // A tax id is put on the line only when all four conditions hold: the
                            // invoice is taxed, taxes are not posted as lines, the discount
                            // applies before tax, and the controller is tax-registered.
                            if (invoice.NoTax == false && Controller.ConfigurationSettings.WorkflowInvoiceConfig.InsertTaxAsLine == false && invoice.DiscountBeforeTax && Controller.IsTaxRegistered)
                            {
                                if (this.CanInsertTax(taxCode.Id, taxCode.TaxRecordType))
                                {
                                    // Single requires exactly one mapping key equal to taxCode and
                                    // throws otherwise. AtHeaderLevel and AtHeaderLevelEx flags
                                    // mark the line TaxExempted; any other flag marks it Taxable.
                                    line.TaxID = Controller.ConfigurationSettings.MappingConfig.TaxesMapEx.Single(o => o.Key?.Equals(taxCode) ?? false).Value.ID;
                                    line.TaxType = taxExpense.Key.Flag.In(TaxFlag.AtHeaderLevel, TaxFlag.AtHeaderLevelEx) ? TaxType.TaxExempted : TaxType.Taxable;
                                }
                                else
                                {
                                    throw new Exception("some taxes are not configured");
                                }
                            }
                            line.Discription = "Total Discount (Taxable)";
                            line.Qty = no;
                            line.Rate = Controller.ToControllerFraction(-amount);
                            line.Amount = line.Rate;
                            lines.Add(line);
                        }
                    }
                }
                // All discounts without a TaxId end up in this single line.
                if (globalExpensesAmountTotal != 0M)
                {
                    T line = this.CreateChargeLine<T>(invoice, InvoiceLineType.DiscountPerItem, globalExpensesAmountTotal, "Discount", true);
                    if (line != null)
                    {
                        if (invoice.NoTax == false && Controller.ConfigurationSettings.WorkflowInvoiceConfig.InsertTaxAsLine == false && invoice.DiscountBeforeTax && Controller.IsTaxRegistered)
                        {
                            // The check only requires some mapping whose key has the AtHeaderLevel
                            // flag. The ID is then taken from the entry whose Data1 equals
                            // AtHeaderLevelEx, and SingleOrDefault throws if more than one entry
                            // matches.
                            if (this.CanInsertTax(TaxFlag.AtHeaderLevel))
                            {
                                line.TaxID = Controller.ConfigurationSettings.MappingConfig.TaxesMapEx.SingleOrDefault(o => o.Value.Data1?.Equals(TaxFlag.AtHeaderLevelEx) ?? false).Value.ID;
                                line.TaxType = TaxType.TaxExempted;
                            }
                            else
                            {
                                throw new Exception("some taxes are not configured");
                            }
                        }
                        line.Discription = "Total Discount (Exempted)";
                        line.Qty = no;
                        line.Rate = Controller.ToControllerFraction(-globalExpensesAmountTotal);
                        line.Amount = line.Rate;
                        lines.Add(line);
                    }
                }
            }
            else
                throw new Exception("[Discount] is not configure");
        }

        /// <summary>
        /// Appends surcharge, gratuity, delivery and table charge lines, then a round-off line,
        /// then separate tax lines for those charges when taxes are posted as lines. Each of the
        /// first four requires its charge mapping even when its amount is zero, and throws without
        /// it. Zero or unparsable amounts give null lines, which are skipped.
        /// </summary>
        protected void ApplyCharges<T>(Invoice invoice, IList<T> lines, DataRow row) where T : InvoiceLine
        {
            if (this.CanInsertCharge("Surcharge"))
            {
                // row is the sale header row. The SURCHARGE column holds the amount, and the next
                // call reads the tax id, type and rate from the SURCHARGE_Tax* columns.
                T line = this.CreateChargeLine<T>(invoice, InvoiceLineType.SurchargePerItem, row, "SURCHARGE", "Surcharge", false);
                if (line != null)
                {
                    SetTaxIdForTaxableChargeLine(line, row["SURCHARGE_TaxId"]?.ToString(), row["SURCHARGE_TaxType"]?.ToString(), row["SURCHARGE_TaxRate"]?.ToString());
                    lines.Add(line);
                }
            }
            else
                throw new Exception("[Surcharge] is not configure");
            // Gratuity lines never get a tax id.
            if (this.CanInsertCharge("Gratuity"))
            {
                T line = this.CreateChargeLine<T>(invoice, InvoiceLineType.GratuityPerItem, row, "TIP_AMT", "Gratuity", false);
                if (line != null)
                    lines.Add(line);
            }
            else
                throw new Exception("[Gratuity] is not configure");

            if (this.CanInsertCharge("Delivery Charge"))
            {
                T line = this.CreateChargeLine<T>(invoice, InvoiceLineType.DeliveryPerItem, row, "DEL_CHARGE", "Delivery Charge", false);
                if (line != null)
                {
                    SetTaxIdForTaxableChargeLine(line, row["DEL_CHARGE_TaxId"]?.ToString(), row["DEL_CHARGE_TaxType"]?.ToString(), row["DEL_CHARGE_TaxRate"]?.ToString());
                    lines.Add(line);
                }
            }
            else
                throw new Exception("[Delivery Charge] is not configure");

            if (this.CanInsertCharge("Table Charge"))
            {
                T line = this.CreateChargeLine<T>(invoice, InvoiceLineType.TableChargePerItem, row, "TABLE_CHARGE", "Table Charge", false);
                if (line != null)
                {
                    SetTaxIdForTaxableChargeLine(line, row["TABLE_CHARGE_TaxId"]?.ToString(), row["TABLE_CHARGE_TaxType"]?.ToString(), row["TABLE_CHARGE_TaxRate"]?.ToString());
                    lines.Add(line);
                }
            }
            else
                throw new Exception("[Table Charge] is not configure");

            // The round-off mapping is checked only when ROUND_OFF is non-zero, unlike the charges
            // above.
            if (clsUtil.str2decimal(row["ROUND_OFF"].ToString()) != 0M)
            {
                if (this.CanInsertCharge("Round Off"))
                {
                    T line = this.CreateChargeLine<T>(invoice, InvoiceLineType.RoundOff, row, "ROUND_OFF", "Round Off", false);
                    if (line != null)
                        lines.Add(line);
                }
                else
                    throw new Exception("[RoundOff] is not configure");
            }
            // Without tax lines, the charge lines carry only the TaxID set by
            // SetTaxIdForTaxableChargeLine, and no tax line is added for them.
            if (invoice.NoTax == false && Controller.ConfigurationSettings.WorkflowInvoiceConfig.InsertTaxAsLine)
            {
                // Only positive parsed amounts produce a tax line. The tax id and type must be
                // mapped, or the whole invoice build throws.
                if (decimal.TryParse(row["SURCHARGE_TAX"].ToString(), out decimal amount) && amount > 0)
                {
                    if (this.CanInsertTax(clsUtil.str2int32(row["SURCHARGE_TaxId"]?.ToString()), (TaxRecordEnum)clsUtil.str2int32(row["SURCHARGE_TaxType"]?.ToString())))
                    {
                        // For a TaxLine, CreateChargeLine matches itemNameOrCode against the
                        // mapped tax ids, as strings, to pick the description and ItemRef.
                        T line = this.CreateChargeLine<T>(invoice, InvoiceLineType.TaxLine, row, "SURCHARGE_TAX", "Surcharge Tax", false);
                        if (line != null)
                        {
                            lines.Add(line);
                        }
                    }
                    else
                        throw new Exception("[Surcharge Charge TAX] is not configure");
                }
                if (decimal.TryParse(row["DEL_CHARGE_TAX"].ToString(), out amount) && amount > 0)
                {
                    if (this.CanInsertTax(clsUtil.str2int32(row["DEL_CHARGE_TaxId"]?.ToString()), (TaxRecordEnum)clsUtil.str2int32(row["DEL_CHARGE_TaxType"]?.ToString())))
                    {
                        T line = this.CreateChargeLine<T>(invoice, InvoiceLineType.TaxLine, row, "DEL_CHARGE_TAX", "Delivery Charge Tax", false);
                        if (line != null)
                        {
                            lines.Add(line);
                        }
                    }
                    else
                        throw new Exception("[Delivery Charge TAX] is not configure");
                }
                if (decimal.TryParse(row["TABLE_CHARGE_TAX"].ToString(), out amount) && amount > 0)
                {
                    if (this.CanInsertTax(clsUtil.str2int32(row["TABLE_CHARGE_TaxId"]?.ToString()), (TaxRecordEnum)clsUtil.str2int32(row["TABLE_CHARGE_TaxType"]?.ToString())))
                    {
                        T line = this.CreateChargeLine<T>(invoice, InvoiceLineType.TaxLine, row, "TABLE_CHARGE_TAX", "Table Charge Tax", false);
                        lines.Add(line);
                    }
                    else
                        throw new Exception("[Table Charge TAX] is not configure");
                }
            }
        }

        /// <summary>
        /// Sets TaxID on a charge line, but only when a tax id is present and taxes are not posted
        /// as lines.
        /// </summary>
        private void SetTaxIdForTaxableChargeLine<T>(T currentLine, string taxId, string taxType, string taxRate) where T : InvoiceLine
        {
            if (!string.IsNullOrWhiteSpace(taxId))
            {
                // The type and rate strings go through str2int32 and str2float before forming the
                // TaxCode.
                TaxCode taxCode = new TaxCode(clsUtil.str2int32(taxId), (TaxRecordEnum)clsUtil.str2int32(taxType)) { Rate = clsUtil.str2float(taxRate, false) };
                if (taxCode != null)
                {
                    if (Controller.ConfigurationSettings.WorkflowInvoiceConfig.InsertTaxAsLine == false)
                    {
                        // Header-level taxes are resolved through an entry whose Value.Data1
                        // equals the flag, not through the id. For a ZohoBooksController this also
                        // applies to AtHeaderLevelEx.
                        if ((Controller is ZohoBooksController && taxCode.TaxFlag == TaxFlag.AtHeaderLevelEx) || taxCode.TaxFlag == TaxFlag.AtHeaderLevel)
                        {
                            currentLine.TaxID = Controller.ConfigurationSettings.MappingConfig.TaxesMapEx.Where(o => o.Value.Data1?.Equals(taxCode.TaxFlag) ?? false).FirstOrDefault().Value?.ID;
                        }
                        else
                        {
                            currentLine.TaxID = Controller.ConfigurationSettings.MappingConfig.TaxesMapEx.Where(o => o.Key?.Id == taxCode.Id && o.Key?.TaxRecordType == taxCode.TaxRecordType).FirstOrDefault().Value?.ID;
                        }
                        // A ZohoBooksController must end up with a TaxID. Other controllers may
                        // leave it null only for AtHeaderLevel or AtHeaderLevelEx flags.
                        if (Controller is ZohoBooksController)
                        {
                            if (currentLine.TaxID == null)
                                throw new Exception("some taxes is not configure");
                        }
                        else if (currentLine.TaxID == null && !taxCode.TaxFlag.In(TaxFlag.AtHeaderLevel, TaxFlag.AtHeaderLevelEx))
                            throw new Exception("some taxes is not configure");
                    }
                }
            }
        }

        /// <summary>
        /// DiscountBeforeTax is true only when clsConfig.codevals returns "0" for "CF109";
        /// ApplyDiscount reads it.
        /// </summary>
        protected void ApplyInvoiceSettings(Invoice invoice)
        {
            invoice.DiscountBeforeTax = clsConfig.codevals("CF109", 1) == "0";
        }

        /// <summary>
        /// A tax counts as mapped when some key has the same id and record type and its value has a
        /// non-blank ID.
        /// </summary>
        protected bool CanInsertTax(int id, TaxRecordEnum taxType)
        {
            return Controller.ConfigurationSettings.MappingConfig.TaxesMapEx.Any(o => o.Key?.Id == id && o.Key?.TaxRecordType == taxType && !string.IsNullOrWhiteSpace(o.Value?.ID));
        }

        /// <summary>
        /// Looks only at the key's TaxFlag and does not require a non-blank ID.
        /// </summary>
        protected bool CanInsertTax(TaxFlag taxFlag)
        {
            return Controller.ConfigurationSettings.MappingConfig.TaxesMapEx.Any(o => o.Key?.TaxFlag == taxFlag);
        }

        /// <summary>
        /// Charge names must equal the mapping key exactly, since string == is an ordinal,
        /// case-sensitive comparison.
        /// </summary>
        protected bool CanInsertCharge(string field)
        {
            return Controller.ConfigurationSettings.MappingConfig.ChargesMap.Any(o => o.Key == field && !string.IsNullOrWhiteSpace(o.Value?.ID));
        }

        /// <summary>
        /// Same test as CanInsertCharge, but against InventoryAdustmentMap.
        /// </summary>
        protected bool CanInsertInvenotryAdustment(string field)
        {
            return Controller.ConfigurationSettings.MappingConfig.InventoryAdustmentMap.Any(o => o.Key == field && !string.IsNullOrWhiteSpace(o.Value?.ID));
        }

        /// <summary>
        /// Chooses the line type for a discount row. The BAS_DC check is done first, so a "DC000"
        /// row is DiscountPerItem whatever its SALE_DID is.
        /// </summary>
        protected InvoiceLineType IsRateOrAmountDiscount(DataRow discount)
        {
            if (discount["BAS_DC"].ToString() == "DC000")
                return InvoiceLineType.DiscountPerItem;
            if (discount["SALE_DID"].ToString() == "0")
                return InvoiceLineType.DiscountPerItem; //means added by the waiter and not inserted by sales
            else
                return InvoiceLineType.DiscountOnAmount; //means inserted by sales
        }

        /// <summary>
        /// Builds the Item line for one detail row. The amount is set only on LNO 0 rows. Tax
        /// handling then depends on NoTax, the detail's tax type and the options passed in, and
        /// when no branch set Rate it is derived as Amount / Qty.
        /// </summary>
        protected virtual T CreateMenuItemLine<T>(Invoice invoice, DataRow detail, decimal totalTaxRate, decimal totalTaxAmount, params HandleTaxOptions[] taxOptions) where T : InvoiceLine
        {
            string id = "";
            // TaxType is derived from TaxState through GetSaleDetailTaxType before any amounts are
            // computed.
            TaxType taxType = GetSaleDetailTaxType(detail);
            if (string.IsNullOrWhiteSpace(detail["REFUND_LINK"]?.ToString()))
            {
                // Identity is ITEM_SUBMENU plus SNO, or plus REFUND_SNO when REFUND_LINK is set.
                // MakeInvoiceLines rebuilds the same key to find this line again.
                id = detail["ITEM_SUBMENU"].ToString() + detail["SNO"].ToString();
            }
            else
            {
                id = detail["ITEM_SUBMENU"].ToString() + detail["REFUND_SNO"].ToString();
            }
            // Activator requires T to have a public constructor taking (string, InvoiceLineType,
            // Invoice); without one it throws at run time.
            T line = (T)Activator.CreateInstance(typeof(T), id, InvoiceLineType.Item, invoice);

            line.EmployeeCode = invoice.RegEmployeeCode;
            line.ItemRef = this.GetItemRefOfSaleLine(detail);
            line.Discription = "Item";
            line.Qty = Controller.ToControllerFraction(clsUtil.str2decimal(detail["QTY"].ToString()));
            line.TaxType = taxType;
            line.TaxAmount = Controller.ToControllerFraction(totalTaxAmount);
            line.CostAmount = Controller.ToControllerFraction(clsUtil.str2decimal(detail["COST"].ToString()));
            // Tax adjustment applies only when TaxState is not "0", and it is switched off again
            // below for LNO rows other than 0.
            bool calcThenExellTax = (detail["TaxState"]?.ToString() != "0");
            if (clsUtil.str2int32(detail["LNO"]?.ToString()) == 0)
            {
                decimal rate = 0;
                //Mprice is after substracting the discount
                rate = clsUtil.str2decimal(detail["SPRICE"].ToString()) * clsUtil.str2decimal(detail["QTY"].ToString());
                rate += clsUtil.str2decimal(detail["DC_AMT"].ToString());
                rate -= clsUtil.str2decimal(detail["MPRICE"].ToString());
                line.Amount = Controller.ToControllerFraction(rate);
            }
            else
            {
                // Rows with any LNO other than 0 get a zero amount.
                line.Amount = 0;
                calcThenExellTax = false;
            }
            if (calcThenExellTax)
            {
                // Under NoTax, TaxState 2 amounts are treated as gross and reduced to net. For
                // example, 115 at a 15% rate gives 115 / 1.15 = 100, so the tax is 15 and the
                // amount becomes 100.
                if (invoice.NoTax == true)
                {
                    if (taxType == TaxType.Excluded)
                    {
                        decimal tax = 0;
                        if (detail["TaxState"]?.ToString() == "2")
                        {
                            //if tax is excluded remove it so we get the net amount pefore tax
                            tax += line.Amount.Value - Controller.ToControllerFraction(line.Amount.Value / ((totalTaxRate / 100) + 1));
                        }

                        line.Amount -= tax;
                    }
                }
                else if (taxType == TaxType.Excluded && taxOptions.Contains(HandleTaxOptions.SubtractTax))
                {
                    // SubtractTax removes the detail's own TAX column value, and only for TaxState
                    // 2.
                    if (detail["TaxState"]?.ToString() == "2")
                    {
                        line.Amount = Controller.ToControllerFraction(line.Amount.Value - clsUtil.str2decimal(detail["TAX"]?.ToString()));
                    }
                }
                else if (taxType == TaxType.Taxable && taxOptions.Contains(HandleTaxOptions.CalcMenuPrice))
                {
                    // CalcMenuPrice applies only when the detail's TAX is positive. The Rate
                    // becomes the per-unit amount plus its tax while Amount is unchanged: amount
                    // 20, quantity 2 and rate 10% give 10 + 1 = 11.
                    decimal taxTotalRate = 0;
                    if (clsUtil.str2float(detail["TAX"]?.ToString(), false) > 0)
                    {
                        taxTotalRate = totalTaxRate;
                    }
                    if (taxTotalRate > 0)
                    {
                        var value = Controller.ToControllerFraction(line.Amount.Value / line.Qty.Value);
                        line.Rate = value;
                        line.Rate += value * (taxTotalRate / 100);
                    }
                }
            }
            // Any path that left Rate unset falls back to Amount / Qty, or to 0 when the quantity
            // is 0.
            if (line.Rate == null)
            {
                line.Rate = line.Qty != 0 ? Controller.ToControllerFraction(line.Amount.Value / line.Qty.Value) : 0;
            }
            return line;
        }

        /// <summary>
        /// Name comes from ITEM_SUBMENU. With an ItemSize it becomes "name - size" formatted as a
        /// Size, otherwise it is formatted as an Item, the same "name - size" form MakeMenuItem
        /// builds.
        /// </summary>
        private string GetItemRefOfSaleLine(DataRow detail)
        {
            string name = ItemRepository.GetNameByItemCode(detail["ITEM_SUBMENU"].ToString()).Trim();
            if (!string.IsNullOrWhiteSpace(detail["ItemSize"]?.ToString()))
            {
                name = Controller.GetDisplayItemName(BusinessTypeEnum.Size, name + " - " + ItemRepository.GetSizeNameByCode(detail["ItemSize"]?.ToString()).Trim());
            }
            else
            {
                name = Controller.GetDisplayItemName(BusinessTypeEnum.Item, name);
            }
            return name.Trim();
        }

        /// <summary>
        /// Builds a Modifier line whose quantity comes from IVCONVERT and whose price comes from
        /// MPRICE, inheriting the tax settings of its item line.
        /// </summary>
        protected virtual T CreateModifierLine<T>(Invoice invoice, T menuItemLine, DataRow detail) where T : InvoiceLine
        {
            // Identity is HDATE, HNO, LNO and TNO concatenated.
            var id = detail["HDATE"] + detail["HNO"].ToString() + detail["LNO"] + detail["TNO"];
            T line = (T)Activator.CreateInstance(typeof(T), id, InvoiceLineType.Modifier, invoice);

            line.EmployeeCode = invoice.RegEmployeeCode;
            line.ItemRef = Controller.GetDisplayItemName(BusinessTypeEnum.ModifierItem, detail["NAME"].ToString()).Trim();
            line.Discription = detail["DISPLAY_NAME"].ToString();
            var convertRate = clsUtil.str2decimal(detail["IVCONVERT"].ToString());
            line.Qty = convertRate;
            if (line.Qty <= 0 && line.Amount > 0) throw new Exception("Cannot have modifier item that Convert Rate <= 0 And Its Price > 0");
            // A zero quantity is replaced by the smallest unit at the controller's precision:
            // DecimalFraction 2 gives 10^-2 = 0.01, and a null DecimalFraction counts as 2.
            if (line.Qty == 0) line.Qty = (decimal)Math.Pow(10, -1 * (Controller.DecimalFraction ?? 2));
            // Rate and Amount are both set to MPRICE, so the line amount does not scale with Qty.
            line.Rate = Controller.ToControllerFraction(clsUtil.str2decimal(detail["MPRICE"].ToString()));
            line.Amount = line.Rate;
            //set and copy the modifier tax to the main line tax
            line.TaxID = menuItemLine.TaxID;
            line.TaxType = menuItemLine.TaxType;
            line.CostAmount = Controller.ToControllerFraction(clsUtil.str2decimal(detail["COST"].ToString()));
            return line;
        }

        /// <summary>
        /// Reads the amount from one column, or from several columns joined by '+'. "A+B" holding 2
        /// and 3 gives 5. A single discount column is negated, while a multi-column sum keeps its
        /// sign. An unparsable single column, or a total of 0, returns null so the caller skips the
        /// line.
        /// </summary>
        protected virtual T CreateChargeLine<T>(Invoice invoice, InvoiceLineType type, DataRow row, string valueColumn, string itemNameOrCode, bool taxable) where T : InvoiceLine
        {
            decimal amount = 0;
            var values = valueColumn.Split('+');
            if (values == null)
                return null;
            if (values.Length == 1)
            {
                if (decimal.TryParse(row[valueColumn].ToString(), out amount) == false)
                    return null;
                if (type == InvoiceLineType.DiscountOnAmount || type == InvoiceLineType.DiscountPerItem)
                    amount = amount * -1; //get the inversion
            }
            else
            {
                foreach (var v in values)
                {
                    if (decimal.TryParse(row[v].ToString(), out decimal a))
                        amount += a;
                }
            }

            if (amount == 0)
                return null;
            return CreateChargeLine<T>(invoice, type, amount, itemNameOrCode, taxable);
        }

        /// <summary>
        /// Builds a quantity-1 line from an amount. A TaxLine takes its description and ItemRef
        /// from the TaxesMapEx entry whose key id, as a string, equals itemNameOrCode. Other types
        /// use the ChargesMap entry with that key, and DiscountPerItem is described as "Total "
        /// plus the name.
        /// </summary>
        protected virtual T CreateChargeLine<T>(Invoice invoice, InvoiceLineType type, decimal value, string itemNameOrCode, bool taxable) where T : InvoiceLine
        {
            int noOfTimes = 1;
            T line = (T)Activator.CreateInstance(typeof(T), itemNameOrCode, type, invoice);

            if (type == InvoiceLineType.TaxLine)
            {
                var tax = Controller.ConfigurationSettings.MappingConfig.TaxesMapEx.FirstOrDefault(o => o.Key?.Id.ToString().Equals(itemNameOrCode) ?? false);
                line.Discription = tax.Value?.Name ?? "Tax";
            }
            else if (type == InvoiceLineType.DiscountPerItem)
            {
                line.Discription = $"Total {itemNameOrCode}";
            }
            else
            {
                line.Discription = $"{itemNameOrCode}";
            }
            Entry item = null;
            if (type == InvoiceLineType.TaxLine)
            {
                var tax = Controller.ConfigurationSettings.MappingConfig.TaxesMapEx.FirstOrDefault(o => o.Key?.Id.ToString().Equals(itemNameOrCode) ?? false);
                item = tax.Value;
            }
            else
            {
                var charge = Controller.ConfigurationSettings.MappingConfig.ChargesMap.FirstOrDefault(o => o.Key == itemNameOrCode);
                item = charge.Value;
            }
            // ItemRef is null when no mapping entry matched.
            line.ItemRef = item?.Name;
            line.Qty = noOfTimes;
            line.Amount = Controller.ToControllerFraction(value);
            // With Qty fixed at 1, Rate equals the rounded Amount.
            line.Rate = line.Qty != 0 ? Controller.ToControllerFraction(line.Amount.Value / line.Qty.Value) : 0;
            // The employee comes from the invoice the line was constructed with, through
            // InvoiceRef.
            line.EmployeeCode = line.InvoiceRef.RegEmployeeCode;
            return line;
        }

        /// <summary>
        /// Builds the line the same way as the overload above. Rate is again derived from the
        /// amount over a quantity of 1.
        /// </summary>
        protected virtual T CreateChargeLine<T>(Invoice invoice, InvoiceLineType type, decimal value, decimal rate, string itemNameOrCode, bool taxable) where T : InvoiceLine
        {
            int noOfTimes = 1;
            T line = (T)Activator.CreateInstance(typeof(T), itemNameOrCode, type, invoice);

            if (type == InvoiceLineType.TaxLine)
            {
                var tax = Controller.ConfigurationSettings.MappingConfig.TaxesMapEx.FirstOrDefault(o => o.Key?.Id.ToString().Equals(itemNameOrCode) ?? false);
                line.Discription = tax.Value?.Name ?? "Tax";
            }
            else if (type == InvoiceLineType.DiscountPerItem)
            {
                line.Discription = $"Total {itemNameOrCode}";
            }
            else
            {
                line.Discription = $"{itemNameOrCode}";
            }
            Entry item = null;
            if (type == InvoiceLineType.TaxLine)
            {
                var tax = Controller.ConfigurationSettings.MappingConfig.TaxesMapEx.FirstOrDefault(o => o.Key?.Id.ToString().Equals(itemNameOrCode) ?? false);
                item = tax.Value;
            }
            else
            {
                var charge = Controller.ConfigurationSettings.MappingConfig.ChargesMap.FirstOrDefault(o => o.Key == itemNameOrCode);
                item = charge.Value;
            }
            line.ItemRef = item?.Name;
            line.Qty = noOfTimes;
            line.Amount = Controller.ToControllerFraction(value);
            line.Rate = line.Qty != 0 ? Controller.ToControllerFraction(line.Amount.Value / line.Qty.Value) : 0;
            line.EmployeeCode = line.InvoiceRef.RegEmployeeCode;
            return line;
        }

        /// <summary>
        /// Public entry point for an item with no size.
        /// </summary>
        public MenuItem MakeMenuItem(string name1)
        {
            return this.MakeMenuItem(name1, null);
        }

        /// <summary>
        /// Finds the item and its recipe rows by name and size. It returns null when the item is
        /// missing, otherwise a root MenuItem typed by whether it has recipe rows or, failing that,
        /// by ITEMTYPE.
        /// </summary>
        private MenuItem MakeMenuItem(string name1, string sizeName)
        {
            // Only the root item is created with addSizeName true, so recipe sub-items keep their
            // plain names.
            MenuItem CreateItem(DataRow row, bool addSizeName)
            {
                string itemName = "";
                if (addSizeName && !string.IsNullOrWhiteSpace(sizeName))
                {
                    itemName = Controller.GetDisplayItemName(BusinessTypeEnum.Size, row["NAME1"]?.ToString().Trim() + " - " + sizeName.Trim());
                }
                else
                {
                    itemName = Controller.GetDisplayItemName(BusinessTypeEnum.Item, row["NAME1"].ToString().Trim());
                }

                MenuItem rootItem = new MenuItem();
                rootItem.Name = itemName.Trim();
                rootItem.BarCode = row["BARCODE"]?.ToString();
                rootItem.Price = clsUtil.str2float(row["PRICE"]?.ToString(), false);
                rootItem.Cost = clsUtil.str2float(row["COST"]?.ToString(), false);
                // Taxable is true when the bitwise OR of TAX1CHK, TAX2CHK and TAX3CHK equals 1.
                rootItem.Taxable = (clsUtil.str2int32(row["TAX1CHK"].ToString()) | clsUtil.str2int32(row["TAX2CHK"].ToString()) | clsUtil.str2int32(row["TAX3CHK"].ToString())) == 1;
                return rootItem;
            }
            var result = ItemRepository.GetItemWithReceipeByName(name1, sizeName);
            var itemRow = result?.Item1;
            if (itemRow == null)
            {
                return null;
            }
            var receipeRows = result.Item2;

            MenuItem rootMenuItem = CreateItem(itemRow, true);

            // Recipe rows with a zero IVCONVERT are left out, but any recipe row still makes the
            // root a StandardItem.
            if (receipeRows.Length > 0) // Standard Item / Receipe
            {
                foreach (DataRow receipeItem in receipeRows)
                {
                    var convertRate = clsUtil.str2float(receipeItem["IVCONVERT"]?.ToString(), false);
                    if (convertRate != 0)
                    {
                        MenuItem menuItemSubItem = CreateItem(receipeItem, false);
                        menuItemSubItem.InventoryConvertRate = convertRate;
                        menuItemSubItem.Type = MenuItem.ItemType.StandardItemSubItem;
                        rootMenuItem.ReceipeItems.Add(menuItemSubItem);
                    }
                }
                rootMenuItem.Type = MenuItem.ItemType.StandardItem;
            }
            else
            {
                // Any ITEMTYPE other than "0", "1" or "2" leaves the type at its default.
                switch (itemRow["ITEMTYPE"].ToString())
                {
                    case "0": //Standard Item / Top Item
                        rootMenuItem.Type = MenuItem.ItemType.MenuItem;
                        break;
                    case "1": //Standard Item  / Inner Item 
                    case "2":
                        rootMenuItem.Type = MenuItem.ItemType.StandardItemSubItem;
                        break;
                }
            }
            return rootMenuItem;
        }

        /// <summary>
        /// Builds the normal invoice and then makes every line's figures non-negative. Amount, Qty
        /// and Rate must be non-null, since .Value is read. The memo is replaced with a refund
        /// reference.
        /// </summary>
        public Invoice MakeRefundInvoice(SaleID saleId)
        {
            Invoice invoice = this.MakeInvoice(saleId);
            foreach (var item in invoice.Lines)
            {
                item.Amount = Math.Abs(item.Amount.Value);
                item.Qty = Math.Abs(item.Qty.Value);
                item.Rate = Math.Abs(item.Rate.Value);
                item.CostAmount = Math.Abs(item.CostAmount);
                item.DiscountAmount = Math.Abs(item.DiscountAmount ?? 0);
                item.TaxAmount = Math.Abs(item.TaxAmount);
            }
            invoice.Memo = "Refund Of Invoice: " + Controller.FromCheckLinkToInvoiceRef(saleId.CheckLink);
            return invoice;
        }

        /// <summary>
        /// Reduces a line to the difference of the two magnitudes: amount -30 minus 10 gives 20,
        /// Qty is made positive, and Rate is 20 / Qty. Both amounts must be set, and Qty must be
        /// non-zero.
        /// </summary>
        private void SubstractLineFinential(InvoiceLine line, InvoiceLine substractor)
        {
            if (line.Amount != null && substractor.Amount != null)
            {
                var remander = Math.Abs(line.Amount.Value) - Math.Abs(substractor.Amount.Value);
                line.Qty = Math.Abs(line.Qty.GetValueOrDefault());
                line.Amount = Controller.ToControllerFraction(remander);
                line.Rate = Controller.ToControllerFraction((remander / line.Qty).Value);
            }
        }

        /// <summary>
        /// Zeroes Amount and Rate and makes Qty positive, but only when Amount is set.
        /// </summary>
        private void VoidLineFinential(InvoiceLine line)
        {
            if (line.Amount != null)
            {
                line.Qty = Math.Abs(line.Qty.GetValueOrDefault());
                line.Amount = 0;
                line.Rate = 0;
            }
        }

        /// <summary>
        /// Same value MakeInvoice stores in invoice.LastUpdate.
        /// </summary>
        public DateTime GetLastUpdate(SaleID saleAccounting)
        {
            return SalesRepository.GetSaleAcMaxDate(saleAccounting);
        }

        /// <summary>
        /// For a refund: remaining 50, received payments summing to -30 and a payment of -20 give
        /// 50 + 30 − 20 = 60. Otherwise the due amount is the smaller of the payment and the
        /// remaining balance.
        /// </summary>
        public decimal MakePaymentAmountDue(PaymentMethod[] payments, decimal paymentAmt, decimal remaningBalance, bool refund)
        {
            decimal rtn = 0M;
            if (refund)
            {
                rtn = Controller.ToControllerFraction(remaningBalance + Math.Abs(payments.Sum(o => o.Received)) - Math.Abs(paymentAmt));
            }
            else
            {
                if (paymentAmt > remaningBalance)
                    rtn = remaningBalance;
                else
                    rtn = paymentAmt;
            }
            return rtn;
        }

        /// <summary>
        /// Converts accounting rows into PaymentMethod objects, keeping the row's HDATE, HNO and
        /// SNO along with its date and amount.
        /// </summary>
        private PaymentMethod[] CreatePaymentFromAC(DataTable dt)
        {
            var result = new List<PaymentMethod>();
            foreach (DataRow row in dt.Rows)
            {
                // Rows with PAY_TYPE "PY107" produce no payment method.
                if (row["PAY_TYPE"].ToString() != "PY107")
                {
                    var paymentMethod = new PaymentMethod(row["PAY_TYPE"].ToString());
                    // For "PY101" rows the card company code replaces the pay type when that code
                    // is mapped. SingleOrDefault throws if the code is mapped more than once.
                    if (row["PAY_TYPE"]?.ToString() == "PY101")
                    {
                        //Check if card code was configured
                        if (Controller.ConfigurationSettings.MappingConfig.PaymentsMethod.SingleOrDefault(o => o.Key == row["CARDCOMPANY_CODE"]?.ToString()).Value != null)
                            paymentMethod = new PaymentMethod(row["CARDCOMPANY_CODE"]?.ToString());
                        else
                            paymentMethod = new PaymentMethod(row["PAY_TYPE"]?.ToString());
                    }
                    paymentMethod.Hdate = row["HDATE"].ToString();
                    paymentMethod.Hno = row["HNO"].ToString();
                    paymentMethod.Sno = row["SNO"].ToString();
                    // DateTime.Parse uses the current culture, so REG_DATE must be in a format
                    // that culture accepts.
                    paymentMethod.PaymentDateTime = DateTime.Parse(row["REG_DATE"].ToString());
                    // APPAMT is parsed as a float, then cast to decimal and rounded to the
                    // controller's precision.
                    paymentMethod.Received = Controller.ToControllerFraction((decimal)clsUtil.str2float(row["APPAMT"].ToString(), false));
                    result.Add(paymentMethod);
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// Adds every configured reporting tag to the model. It then adds the employee tag whose
        /// key matches the model's EmployeeCode, ignoring case, but only when that tag's value has
        /// an ID.
        /// </summary>
        public void AddReportingTags<T>(T model) where T : ITaggableModel
        {
            foreach (var tag in Controller.ConfigurationSettings.MappingConfig.ReportingTags)
            {
                model.Tags.Add(tag);
            }
            var empTag = Controller.ConfigurationSettings.MappingConfig.EmployeeTags.FirstOrDefault(o => o.Key.Equals(model.EmployeeCode, StringComparison.OrdinalIgnoreCase));
            if (empTag.Key != null)
            {
                if (empTag.Value.Value?.ID != null)
                {
                    model.Tags.Add(empTag.Value);
                }
            }
        }

        /// <summary>
        /// The configured reporting tags, which the journal notes below list as "name : value"
        /// pairs.
        /// </summary>
        public List<KeyValue<Entry, Entry>> GetReportingTags()
        {
            return Controller.ConfigurationSettings.MappingConfig.ReportingTags;
        }

        /// <summary>
        /// Both accounts must be mapped with a non-blank ID. Any exception raised while checking is
        /// reported as false.
        /// </summary>
        public bool IsJernalAccountConfigured(string debitAccount, string creditAccount)
        {
            try
            {
                var D = Controller.ConfigurationSettings.MappingConfig.JernalAccounts.Any(o => o.Key == debitAccount && !string.IsNullOrWhiteSpace(o.Value?.ID));
                var C = Controller.ConfigurationSettings.MappingConfig.JernalAccounts.Any(o => o.Key == creditAccount && !string.IsNullOrWhiteSpace(o.Value?.ID));
                return D && C;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Maps TaxState "1", "2" and "3" to Taxable, Excluded and TaxExempted; any other value,
        /// null included, gives None.
        /// </summary>
        private TaxType GetSaleDetailTaxType(DataRow detail)
        {
            if (detail["TaxState"]?.ToString() == "1")//included tax state
            {
                return TaxType.Taxable;
            }
            else if (detail["TaxState"]?.ToString() == "2")//excluded tax state
            {
                return TaxType.Excluded;
            }
            else if (detail["TaxState"]?.ToString() == "3")//excluded free state
            {
                return TaxType.TaxExempted;
            }
            return TaxType.None;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL string literal.
        /// Convert.ToString turns null into an empty string.
        /// </summary>
        private static string EscapeSqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Builds a two-line journal for a void or refund. Both lines carry TAMT and the sale's
        /// customer and employee, so the entry balances.
        /// </summary>
        public JournalEntry MakeRefundJournalEntry(SaleID saleID)
        {
            System.Text.StringBuilder query = new System.Text.StringBuilder();
            query.AppendLine("SELECT CUSTOMER_CODE,REG_EMPCODE FROM SALE_H WHERE HDATE = '" + EscapeSqlValue(saleID.Hdate) + "' AND HNO = '" + EscapeSqlValue(saleID.Hno) + "'");
            // info[0] and info[1] follow the column order of the SELECT: customer code first, then
            // employee code.
            var info = clsDBProcess.DBSelectOneRow(query.ToString(), true);
            var customerCode = info[0];
            var empCode = info[1];
            JournalEntry entry = new JournalEntry();

            entry.Date = saleID.RegDate.Value;
            entry.RefNumber = Controller.FromCheckLinkToInvoiceRef(saleID.CheckLink);
            // Sale type "V" is labelled as a void; every other type is labelled as a refund.
            entry.Notes = saleID.SaleType == "V" ? "Void invoice" : "Refund Invoice";
            entry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Debit)
            {
                AccountID = Controller.ConfigurationSettings.MappingConfig.JernalAccounts.SingleOrDefault(o => o.Key == "REFUND JERNAL DEPIT ACCOUNT").Value?.ID,
                Amount = saleID.TAMT.Value,
                CustomerOrVendorCode = customerCode,
                EmployeeCode = empCode,
            });
            entry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Credit)
            {
                AccountID = Controller.ConfigurationSettings.MappingConfig.JernalAccounts.SingleOrDefault(o => o.Key == "REFUND JERNAL CREDIT ACCOUNT").Value?.ID,
                Amount = saleID.TAMT.Value,
                CustomerOrVendorCode = customerCode,
                EmployeeCode = empCode,
            });
            foreach (var line in entry.JournalLines)
            {
                this.AddReportingTags(line);
            }
            return entry;
        }

        /// <summary>
        /// Balanced two-line journal for a cashier-in amount, using the CASHIERIN account pair and
        /// the fixed customer code "10000000".
        /// </summary>
        public JournalEntry MakeCashierIn(CashID cashID)
        {
            JournalEntry entry = new JournalEntry();
            entry.Date = cashID.Date;
            entry.RefNumber = cashID.ToCashLink();
            entry.Notes = "Cashier-in beginning balance at:" + cashID.Date.ToHdateFormat() + " By " + cashID.EmployeeCode;

            entry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Debit)
            {
                AccountID = this.Controller.ConfigurationSettings.MappingConfig.JernalAccounts.SingleOrDefault(o => o.Key == "CASHIERIN JERNAL DEPIT ACCOUNT").Value?.ID,
                Amount = cashID.Amt,
                CustomerOrVendorCode = "10000000",
                EmployeeCode = cashID.EmployeeCode,
            });
            entry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Credit)
            {
                AccountID = this.Controller.ConfigurationSettings.MappingConfig.JernalAccounts.SingleOrDefault(o => o.Key == "CASHIERIN JERNAL CREDIT ACCOUNT").Value?.ID,
                Amount = cashID.Amt,
                CustomerOrVendorCode = "10000000",
                EmployeeCode = cashID.EmployeeCode,
            });
            foreach (var line in entry.JournalLines)
            {
                this.AddReportingTags(line);
            }
            return entry;
        }

        /// <summary>
        /// Same structure as MakeCashierIn, with the PAYIN account pair.
        /// </summary>
        public JournalEntry MakePayIn(CashID cashID)
        {
            JournalEntry entry = new JournalEntry();
            entry.Date = cashID.Date;
            entry.RefNumber = cashID.ToCashLink();
            entry.Notes = "Pay-in at:" + cashID.Date.ToHdateFormat() + " By " + cashID.EmployeeCode;

            entry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Debit)
            {
                AccountID = this.Controller.ConfigurationSettings.MappingConfig.JernalAccounts.SingleOrDefault(o => o.Key == "PAYIN JERNAL DEPIT ACCOUNT").Value?.ID,
                Amount = cashID.Amt,
                CustomerOrVendorCode = "10000000",
                EmployeeCode = cashID.EmployeeCode,
            });
            entry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Credit)
            {
                AccountID = this.Controller.ConfigurationSettings.MappingConfig.JernalAccounts.SingleOrDefault(o => o.Key == "PAYIN JERNAL CREDIT ACCOUNT").Value?.ID,
                Amount = cashID.Amt,
                CustomerOrVendorCode = "10000000",
                EmployeeCode = cashID.EmployeeCode,
            });
            foreach (var line in entry.JournalLines)
            {
                this.AddReportingTags(line);
            }
            return entry;
        }

        /// <summary>
        /// Same structure as MakeCashierIn, with the PAYOUT account pair.
        /// </summary>
        public JournalEntry MakePayOut(CashID cashID)
        {
            JournalEntry entry = new JournalEntry();
            entry.Date = cashID.Date;
            entry.RefNumber = cashID.ToCashLink();
            entry.Notes = "Pay-Out at:" + cashID.Date.ToHdateFormat() + " By " + cashID.EmployeeCode;

            entry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Debit)
            {
                AccountID = Controller.ConfigurationSettings.MappingConfig.JernalAccounts.SingleOrDefault(o => o.Key == "PAYOUT JERNAL DEPIT ACCOUNT").Value?.ID,
                Amount = cashID.Amt,
                CustomerOrVendorCode = "10000000",
                EmployeeCode = cashID.EmployeeCode,
            });
            entry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Credit)
            {
                AccountID = Controller.ConfigurationSettings.MappingConfig.JernalAccounts.SingleOrDefault(o => o.Key == "PAYOUT JERNAL CREDIT ACCOUNT").Value?.ID,
                Amount = cashID.Amt,
                CustomerOrVendorCode = "10000000",
                EmployeeCode = cashID.EmployeeCode,
            });
            foreach (var line in entry.JournalLines)
            {
                this.AddReportingTags(line);
            }
            return entry;
        }

        /// <summary>
        /// Modifier items are created with price 0, no barcode and Taxable set to true.
        /// </summary>
        public MenuItem MakeModifierItem(string name)
        {
            MenuItem item = new MenuItem
            {
                Type = MenuItem.ItemType.MadifierItem
            };
            item.Name = Controller.GetDisplayItemName(BusinessTypeEnum.ModifierItem, name.Trim());
            item.Discription = "Modifier item";
            item.Price = 0d;
            item.BarCode = null;
            item.Taxable = true;
            return item;
        }

        /// <summary>
        /// Splits on the last '-': "Pizza-Big-Large" gives item "Pizza-Big" and size "Large".
        /// Without a dash the size is "", which MakeMenuItem treats as no size.
        /// </summary>
        public MenuItem MakeSizeItem(string name)
        {
            string[] splits = name.Split('-');
            string item1Name, item2Name;
            if (splits.Length == 1)
            {
                item1Name = splits[0];
                item2Name = "";
            }
            else
            {
                item1Name = string.Join("-", splits.Take(splits.Length - 1));
                item2Name = splits[splits.Length - 1];
            }
            return this.MakeMenuItem(item1Name, item2Name);
        }

        /// <summary>
        /// Builds one journal for a cashier shift from the repository's DataSet. Sales totals are
        /// credited and sales discounts debited, refunds are posted to the opposite sides, and then
        /// come payments and service-provider commissions. After tagging and notes, a debit/credit
        /// difference smaller than 1 is absorbed into the first line on the larger side.
        /// </summary>
        public SummeryEntry MakeSummeryJournal(CashieroutID shift)
        {
            SummeryEntry summery = new SummeryEntry();
            // Tables are used as follows: 0 holds totals per AMTTYPE, 1 holds payment rows, and 2
            // holds tax rows, all tagged "I" for sales or "C" for refunds.
            DataSet result = CashierRepository.GetJournal(shift, this.Controller.ConfigurationSettings.WorkflowInvoiceConfig.SplitPaymentsInSummeryJournal, Controller.ConfigurationSettings.WorkflowInvoiceConfig.InsertHouseAccountInvoiceInSummeryJournal);
            var journalEntry = new JournalEntry();
            journalEntry.Date = shift.Hdate.FromHdateOrCheckLinkToDate();
            journalEntry.RefNumber = shift.ToCashierLink();
            //Invioice
            var salesTotal = result.Tables[0].Rows.OfType<DataRow>().SingleOrDefault(x => x["AMTTYPE"]?.ToString() == "I");
            if (salesTotal != null)
            {
                // Tax and charge lines are added only when the sales total AMT is positive. Each
                // component is also posted only when it is positive.
                if (clsUtil.str2decimal(salesTotal["AMT"]?.ToString()) > 0M)
                {
                    journalEntry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Credit)
                    {
                        AccountID = Controller.ConfigurationSettings.MappingConfig.ChargesMap.Where(o => o.Key == "SALES JERNAL ACCOUNT").SingleOrDefault().Value?.ID,
                        Amount = Controller.ToControllerFraction(clsUtil.str2decimal(salesTotal["AMT"]?.ToString())),
                        CustomerOrVendorCode = null,
                        EmployeeCode = clsUtil.getempno(),
                        Description = "Total Sales"
                    });
                    //Tax
                    foreach (var taxDrData in result.Tables[2].Rows.OfType<DataRow>().Where(x => x["AMTTYPE"]?.ToString() == "I"))
                    {
                        if (clsUtil.str2decimal(taxDrData["TaxAmount"]?.ToString()) > 0M)
                        {
                            // Account choice: a blank SnapshotFlag uses the entry whose Data1 is
                            // AtHeaderLevelEx, and an AtHeaderLevel or AtHeaderLevelEx flag uses
                            // the entry whose Data1 is AtHeaderLevel. Any other flag uses the
                            // mapping keyed by SnapshotTaxId with record type TaxItem.
                            journalEntry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Credit)
                            {
                                //the tax flag was configured then use it
                                AccountID = string.IsNullOrWhiteSpace(taxDrData["SnapshotFlag"].ToString()) ? Controller.ConfigurationSettings.MappingConfig.TaxesMapEx.Where(o => o.Value.Data1?.Equals(TaxFlag.AtHeaderLevelEx) ?? false).SingleOrDefault().Value.ID : ((TaxFlag)clsUtil.str2int32(taxDrData["SnapshotFlag"].ToString())).In(TaxFlag.AtHeaderLevel, TaxFlag.AtHeaderLevelEx) ? Controller.ConfigurationSettings.MappingConfig.TaxesMapEx.Where(o => o.Value.Data1?.Equals(TaxFlag.AtHeaderLevel) ?? false).SingleOrDefault().Value.ID : Controller.ConfigurationSettings.MappingConfig.TaxesMapEx.Where(o => o.Key?.Id.ToString() == taxDrData["SnapshotTaxId"].ToString() && o.Key?.TaxRecordType == TaxRecordEnum.TaxItem).SingleOrDefault().Value?.ID,
                                Amount = Controller.ToControllerFraction(clsUtil.str2decimal(taxDrData["TaxAmount"]?.ToString())),
                                CustomerOrVendorCode = null,
                                EmployeeCode = clsUtil.getempno(),
                                Description = taxDrData["SnapshotTaxName"].ToString()
                            });
                            // A tax line left with a null account aborts the whole journal.
                            if (journalEntry.JournalLines.Last().AccountID == null)
                            {
                                throw new Exception("One of Taxes are not mapped");
                            }
                        }
                    }
                    if (clsUtil.str2decimal(salesTotal["SURCHARGE"]?.ToString()) > 0M)
                    {
                        journalEntry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Credit)
                        {
                            AccountID = Controller.ConfigurationSettings.MappingConfig.ChargesMap.Where(o => o.Key == "SALES SURCHARGE JERNAL ACCOUNT").SingleOrDefault().Value?.ID,
                            Amount = Controller.ToControllerFraction(clsUtil.str2decimal(salesTotal["SURCHARGE"]?.ToString())),
                            CustomerOrVendorCode = null,
                            EmployeeCode = clsUtil.getempno(),
                            Description = "Total Surcharge"
                        });
                    }
                    if (clsUtil.str2decimal(salesTotal["DEL_CHARGE"]?.ToString()) > 0M)
                    {
                        journalEntry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Credit)
                        {
                            AccountID = Controller.ConfigurationSettings.MappingConfig.ChargesMap.Where(o => o.Key == "SALES DELCHARGE JERNAL ACCOUNT").SingleOrDefault().Value?.ID,
                            Amount = Controller.ToControllerFraction(clsUtil.str2decimal(salesTotal["DEL_CHARGE"]?.ToString())),
                            CustomerOrVendorCode = null,
                            EmployeeCode = clsUtil.getempno(),
                            Description = "Total Delivery Charge"
                        });
                    }
                    if (clsUtil.str2decimal(salesTotal["TABLE_CHARGE"]?.ToString()) > 0M)
                    {
                        journalEntry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Credit)
                        {
                            AccountID = Controller.ConfigurationSettings.MappingConfig.ChargesMap.Where(o => o.Key == "SALES TABLECHARGE JERNAL ACCOUNT").SingleOrDefault().Value?.ID,
                            Amount = Controller.ToControllerFraction(clsUtil.str2decimal(salesTotal["TABLE_CHARGE"]?.ToString())),
                            CustomerOrVendorCode = null,
                            EmployeeCode = clsUtil.getempno(),
                            Description = "Total Table Charge"
                        });
                    }
                    if (clsUtil.str2decimal(salesTotal["ROUND_OFF"]?.ToString()) > 0M)
                    {
                        journalEntry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Credit)
                        {
                            AccountID = Controller.ConfigurationSettings.MappingConfig.ChargesMap.Where(o => o.Key == "SALES ROUNDOFF JERNAL ACCOUNT").SingleOrDefault().Value?.ID,
                            Amount = Controller.ToControllerFraction(clsUtil.str2decimal(salesTotal["ROUND_OFF"]?.ToString())),
                            CustomerOrVendorCode = null,
                            EmployeeCode = clsUtil.getempno(),
                            Description = "Total Rounds off"
                        });
                    }

                    if (clsUtil.str2decimal(salesTotal["TIP_AMT"]?.ToString()) > 0M)
                    {
                        journalEntry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Credit)
                        {
                            AccountID = Controller.ConfigurationSettings.MappingConfig.ChargesMap.Where(o => o.Key == "SALES TIPAMT JERNAL ACCOUNT").SingleOrDefault().Value?.ID,
                            Amount = Controller.ToControllerFraction(clsUtil.str2decimal(salesTotal["TIP_AMT"]?.ToString())),
                            CustomerOrVendorCode = null,
                            EmployeeCode = clsUtil.getempno(),
                            Description = "Total Tips"
                        });
                    }
                    if (clsUtil.str2decimal(salesTotal["CHARITY_AMT"]?.ToString()) > 0M)
                    {
                        // Only charity requires its mapping before posting; the other charge lines
                        // above accept a null AccountID.
                        if (CanInsertCharge("SALES CHARITY JERNAL ACCOUNT"))
                        {
                            journalEntry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Credit)
                            {
                                AccountID = Controller.ConfigurationSettings.MappingConfig.ChargesMap.Where(o => o.Key == "SALES CHARITY JERNAL ACCOUNT").SingleOrDefault().Value?.ID,
                                Amount = Controller.ToControllerFraction(clsUtil.str2decimal(salesTotal["CHARITY_AMT"]?.ToString())),
                                CustomerOrVendorCode = null,
                                EmployeeCode = clsUtil.getempno(),
                                Description = "Total Charity"
                            });
                        }
                        else { throw new Exception("[Charty Account] is not configured"); }
                    }
                    if (clsUtil.str2decimal(salesTotal["DCAMT"]?.ToString()) > 0M)
                    {
                        // Sales discounts are the only debit among the sales lines.
                        journalEntry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Debit)
                        {
                            AccountID = Controller.ConfigurationSettings.MappingConfig.ChargesMap.Where(o => o.Key == "SALES DISCOUNT JERNAL ACCOUNT").SingleOrDefault().Value?.ID,
                            Amount = Controller.ToControllerFraction(clsUtil.str2decimal(salesTotal["DCAMT"]?.ToString())),
                            CustomerOrVendorCode = null,
                            EmployeeCode = clsUtil.getempno(),
                            Description = "Total Discounts"
                        });
                    }
                }
            }
            //Refund
            var refundTotal = result.Tables[0].Rows.OfType<DataRow>().SingleOrDefault(x => x["AMTTYPE"]?.ToString() == "C");
            if (refundTotal != null)
            {
                // Refund lines mirror the sales block: the total, taxes and charges are debited,
                // and the discount is credited.
                if (clsUtil.str2decimal(refundTotal["AMT"]?.ToString()) > 0M)
                {
                    journalEntry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Debit)
                    {
                        AccountID = Controller.ConfigurationSettings.MappingConfig.ChargesMap.Where(o => o.Key == "SALES JERNAL ACCOUNT").SingleOrDefault().Value?.ID,
                        Amount = Controller.ToControllerFraction(clsUtil.str2decimal(refundTotal["AMT"]?.ToString())),
                        CustomerOrVendorCode = null,
                        EmployeeCode = clsUtil.getempno(),
                        Description = "Voided Sales"
                    });
                    //Tax
                    foreach (var taxDrData in result.Tables[2].Rows.OfType<DataRow>().Where(x => x["AMTTYPE"]?.ToString() == "C"))
                    {
                        if (clsUtil.str2decimal(taxDrData["TaxAmount"]?.ToString()) > 0M)
                        {
                            journalEntry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Debit)
                            {
                                //the tax flag was configured then use it
                                AccountID = string.IsNullOrWhiteSpace(taxDrData["SnapshotFlag"].ToString()) ? Controller.ConfigurationSettings.MappingConfig.TaxesMapEx.Where(o => o.Value.Data1?.Equals(TaxFlag.AtHeaderLevelEx) ?? false).SingleOrDefault().Value.ID : ((TaxFlag)clsUtil.str2int32(taxDrData["SnapshotFlag"].ToString())).In(TaxFlag.AtHeaderLevel, TaxFlag.AtHeaderLevelEx) ? Controller.ConfigurationSettings.MappingConfig.TaxesMapEx.Where(o => o.Value.Data1?.Equals(TaxFlag.AtHeaderLevel) ?? false).SingleOrDefault().Value.ID : Controller.ConfigurationSettings.MappingConfig.TaxesMapEx.Where(o => o.Key?.Id.ToString() == taxDrData["SnapshotTaxId"].ToString() && o.Key?.TaxRecordType == TaxRecordEnum.TaxItem).SingleOrDefault().Value?.ID,
                                Amount = Controller.ToControllerFraction(clsUtil.str2decimal(taxDrData["TaxAmount"]?.ToString())),
                                CustomerOrVendorCode = null,
                                EmployeeCode = clsUtil.getempno(),
                                Description = "Voided " + taxDrData["SnapshotTaxName"].ToString()
                            });
                            if (journalEntry.JournalLines.Last().AccountID == null)
                            {
                                throw new Exception("One of Taxes are not mapped");
                            }
                        }
                    }
                    if (clsUtil.str2decimal(refundTotal["SURCHARGE"]?.ToString()) > 0M)
                    {
                        journalEntry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Debit)
                        {
                            AccountID = Controller.ConfigurationSettings.MappingConfig.ChargesMap.Where(o => o.Key == "SALES SURCHARGE JERNAL ACCOUNT").SingleOrDefault().Value?.ID,
                            Amount = Controller.ToControllerFraction(clsUtil.str2decimal(refundTotal["SURCHARGE"]?.ToString())),
                            CustomerOrVendorCode = null,
                            EmployeeCode = clsUtil.getempno(),
                            Description = "Voided Surcharge"
                        });
                    }
                    if (clsUtil.str2decimal(refundTotal["DEL_CHARGE"]?.ToString()) > 0M)
                    {
                        journalEntry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Debit)
                        {
                            AccountID = Controller.ConfigurationSettings.MappingConfig.ChargesMap.Where(o => o.Key == "SALES DELCHARGE JERNAL ACCOUNT").SingleOrDefault().Value?.ID,
                            Amount = Controller.ToControllerFraction(clsUtil.str2decimal(refundTotal["DEL_CHARGE"]?.ToString())),
                            CustomerOrVendorCode = null,
                            EmployeeCode = clsUtil.getempno(),
                            Description = "Voided Delivery Charge"
                        });
                    }
                    if (clsUtil.str2decimal(refundTotal["TABLE_CHARGE"]?.ToString()) > 0M)
                    {
                        journalEntry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Debit)
                        {
                            AccountID = Controller.ConfigurationSettings.MappingConfig.ChargesMap.Where(o => o.Key == "SALES TABLECHARGE JERNAL ACCOUNT").SingleOrDefault().Value?.ID,
                            Amount = Controller.ToControllerFraction(clsUtil.str2decimal(refundTotal["TABLE_CHARGE"]?.ToString())),
                            CustomerOrVendorCode = null,
                            EmployeeCode = clsUtil.getempno(),
                            Description = "Voided Table Charge"
                        });
                    }
                    if (clsUtil.str2decimal(refundTotal["ROUND_OFF"]?.ToString()) > 0M)
                    {
                        journalEntry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Debit)
                        {
                            AccountID = Controller.ConfigurationSettings.MappingConfig.ChargesMap.Where(o => o.Key == "SALES ROUNDOFF JERNAL ACCOUNT").SingleOrDefault().Value?.ID,
                            Amount = Controller.ToControllerFraction(clsUtil.str2decimal(refundTotal["ROUND_OFF"]?.ToString())),
                            CustomerOrVendorCode = null,
                            EmployeeCode = clsUtil.getempno(),
                            Description = "Voided Round Off"
                        });
                    }
                    if (clsUtil.str2decimal(refundTotal["TIP_AMT"]?.ToString()) > 0M)
                    {
                        journalEntry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Debit)
                        {
                            AccountID = Controller.ConfigurationSettings.MappingConfig.ChargesMap.Where(o => o.Key == "SALES TIPAMT JERNAL ACCOUNT").SingleOrDefault().Value?.ID,
                            Amount = Controller.ToControllerFraction(clsUtil.str2decimal(refundTotal["TIP_AMT"]?.ToString())),
                            CustomerOrVendorCode = null,
                            EmployeeCode = clsUtil.getempno(),
                            Description = "Voided Tips"
                        });
                    }
                    if (clsUtil.str2decimal(refundTotal["CHARITY_AMT"]?.ToString()) > 0M)
                    {
                        if (CanInsertCharge("SALES CHARITY JERNAL ACCOUNT"))
                        {
                            journalEntry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Debit)
                            {
                                AccountID = Controller.ConfigurationSettings.MappingConfig.ChargesMap.Where(o => o.Key == "SALES CHARITY JERNAL ACCOUNT").SingleOrDefault().Value?.ID,
                                Amount = Controller.ToControllerFraction(clsUtil.str2decimal(refundTotal["CHARITY_AMT"]?.ToString())),
                                CustomerOrVendorCode = null,
                                EmployeeCode = clsUtil.getempno(),
                                Description = "Voided Charity"
                            });
                        }
                        else { throw new Exception("[Charty Account] is not configured"); }
                    }
                    if (clsUtil.str2decimal(refundTotal["DCAMT"]?.ToString()) > 0M)
                    {
                        journalEntry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Credit)
                        {
                            AccountID = Controller.ConfigurationSettings.MappingConfig.ChargesMap.Where(o => o.Key == "SALES DISCOUNT JERNAL ACCOUNT").SingleOrDefault().Value?.ID,
                            Amount = Controller.ToControllerFraction(clsUtil.str2decimal(refundTotal["DCAMT"]?.ToString())),
                            CustomerOrVendorCode = null,
                            EmployeeCode = clsUtil.getempno(),
                            Description = "Voided Discount"
                        });
                    }
                }
            }
            //Payment
            foreach (DataRow drRow in result.Tables[1].Rows)
            {
                // Every payment row needs a mapped pay type with a non-blank ID, checked before
                // its amount, so even a zero-amount row throws when it is unmapped.
                var row = Controller.ConfigurationSettings.MappingConfig.PaymentsMethod.SingleOrDefault(o => o.Key == drRow["PAY_TYPE"].ToString());
                Entry payType = row.Value;
                if (!string.IsNullOrWhiteSpace(payType?.ID))
                {
                    if (clsUtil.str2decimal(drRow["AMT"]?.ToString()) > 0)
                    {
                        // "I" payments are debits and refund payments are credits. The customer
                        // code is kept only when payments are split in the summary journal.
                        JournalEntryLine paymentLine = new JournalEntryLine(drRow["AMTTYPE"].ToString() == "I" ? JournalEntryLine.TypeEnum.Debit : JournalEntryLine.TypeEnum.Credit)
                        {
                            AccountID = payType.ID,
                            Amount = Controller.ToControllerFraction(clsUtil.str2decimal(drRow["AMT"]?.ToString())),
                            CustomerOrVendorCode = Controller.ConfigurationSettings.WorkflowInvoiceConfig.SplitPaymentsInSummeryJournal ? drRow["CUSTOMER_CODE"].ToString() : null,
                            EmployeeCode = clsUtil.getempno(),
                            Description = drRow["AMTTYPE"].ToString() == "I" ? "Payment" : "Void Payment"
                        };
                        if (drRow["PAY_TYPE"].ToString() == "PY104")
                        {
                            paymentLine.Description = "Paid by House Account";
                        }
                        journalEntry.JournalLines.Add(paymentLine);
                    }
                }
                else
                {
                    throw new Exception("You have to map payment method: " + Util.GetBasdName(drRow["PAY_TYPE"].ToString()));
                }
            }

            //Add two lines in credit and Debit for pay commisions
            foreach (var SP in result.Tables[1].Rows.OfType<DataRow>().GroupBy(x => x["SPROVIDER_CODE"].ToString()))
            {
                var expense = SP.Sum(x => clsUtil.str2decimal(x["ProviderExpense"]?.ToString()));
                if (expense > 0M)
                {
                    var provider = SP.Key;
                    var providerPayCode = ServiceProviderRepository.GetServiceProviderPayAccount(provider);
                    var providerName = ServiceProviderRepository.GetNameByServiceProvider(provider);

                    // The expense account comes from PaymentMethodServiceProvider and the cash
                    // account from PaymentsMethod, both keyed by the provider's pay account code.
                    var row = Controller.ConfigurationSettings.MappingConfig.PaymentMethodServiceProvider.FirstOrDefault(x => x.Key == providerPayCode);
                    Entry payType = row.Value;
                    if (payType == null)
                    {
                        throw new Exception("Expense account is not configured for (" + providerName + ")");
                    }
                    journalEntry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Debit)
                    {
                        AccountID = payType.ID,
                        Amount = Controller.ToControllerFraction(expense),
                        CustomerOrVendorCode = null,
                        EmployeeCode = clsUtil.getempno(),
                        Description = providerName + " Commision"
                    });

                    row = Controller.ConfigurationSettings.MappingConfig.PaymentsMethod.FirstOrDefault(x => x.Key == providerPayCode);
                    payType = row.Value;
                    if (payType == null)
                    {
                        throw new Exception("Cash account is not configured for (" + providerName + ")");
                    }
                    journalEntry.JournalLines.Add(new JournalEntryLine(JournalEntryLine.TypeEnum.Credit)
                    {
                        AccountID = payType.ID,
                        Amount = Controller.ToControllerFraction(expense),
                        CustomerOrVendorCode = null,
                        EmployeeCode = clsUtil.getempno(),
                        Description = "Deduct the commision from " + providerName
                    });
                }
            }

            foreach (var line in journalEntry.JournalLines)
            {
                this.AddReportingTags(line);
            }
            // Notes require CashierOutTimestamp to have a value. CashBox.Substring(2) drops the
            // first two characters before the drawer-name lookup.
            journalEntry.Notes = "Cashier-out record: from (" + shift.CashierInTimestamp.ToString() + ") To (" + shift.CashierOutTimestamp.Value.ToString() + ")" + Environment.NewLine +
                "Closed By:  " + clsUtil.getempname(shift.CashierOutEmployeeCode) + " " + Environment.NewLine +
                "Tray Name: " + CashDrawerRepository.GetCashDrawerName(shift.CashBox.Substring(2)) + " " + Environment.NewLine +
                "Machine Name: " + clsUtil.getPosName(shift.PosID) + " " + Environment.NewLine +
                string.Join(" , ", GetReportingTags().Select(x => x.Key.Name + " : " + x.Value.Name).ToArray());

            // Example: debits 250.40 against credits 250.00 differ by 0.40, which is under 1, so
            // the first debit line is reduced by 0.40. A difference of 1 or more is left in place.
            decimal debitAmountSummery = journalEntry.JournalLines.Where(x => x.Type == JournalEntryLine.TypeEnum.Debit).Select(x => x.Amount).DefaultIfEmpty().Sum();
            decimal creditAmountSummery = journalEntry.JournalLines.Where(x => x.Type == JournalEntryLine.TypeEnum.Credit).Select(x => x.Amount).DefaultIfEmpty().Sum();
            if (Math.Abs(debitAmountSummery - creditAmountSummery) > 0M && Math.Abs(debitAmountSummery - creditAmountSummery) < 1)
            {
                if (debitAmountSummery > creditAmountSummery)
                    journalEntry.JournalLines.First(x => x.Type == JournalEntryLine.TypeEnum.Debit).Amount -= (debitAmountSummery - creditAmountSummery);
                else
                    journalEntry.JournalLines.First(x => x.Type == JournalEntryLine.TypeEnum.Credit).Amount -= (creditAmountSummery - debitAmountSummery);
            }
            summery.Journal = journalEntry;
            return summery;
        }

        /// <summary>
        /// Builds a two-line journal moving a service provider's paid amount between its cash
        /// account and its tender account. A negative PaidAmount of -50 credits cash 50 and debits
        /// tender 50 with "You gave"; a positive 50 debits cash and credits tender with "Return to
        /// you".
        /// </summary>
        public JournalEntry MakeServiceProviderExpenseJournal(ServiceProviderTenderID tenderID)
        {
            JournalEntry entry = new JournalEntry();
            entry.Date = tenderID.Hdate.FromHdateOrCheckLinkToDate();
            entry.RefNumber = "SPE-" + tenderID.ToLink();
            var providerPayCode = ServiceProviderRepository.GetServiceProviderPayAccount(tenderID.SProviderCode);
            var providerName = ServiceProviderRepository.GetNameByServiceProvider(tenderID.SProviderCode);
            // Despite its name, this variable holds the paid amount, and its sign picks the debit
            // and credit sides below.
            var provider = tenderID.PaidAmount;
            var paymentType = Controller.ConfigurationSettings.MappingConfig.PaymentsMethod.FirstOrDefault(x => x.Key == providerPayCode);
            Entry payType = paymentType.Value;
            if (payType == null)
            {
                throw new Exception("Cash account is not configured for (" + providerName + ")");
            }
            entry.JournalLines.Add(new JournalEntryLine(provider < 0 ? JournalEntryLine.TypeEnum.Credit : JournalEntryLine.TypeEnum.Debit)
            {
                AccountID = payType.ID,
                Amount = Controller.ToControllerFraction((decimal)Math.Abs(provider)),
                CustomerOrVendorCode = "10000000",
                EmployeeCode = clsUtil.getempno(),
                Description = providerName + " Cash",
            });
            // The tender account comes from PaymentMethodServiceProviderTender under the same pay
            // account code used for the cash account.
            paymentType = Controller.ConfigurationSettings.MappingConfig.PaymentMethodServiceProviderTender.FirstOrDefault(x => x.Key == providerPayCode);
            payType = paymentType.Value;
            if (payType == null)
            {
                throw new Exception("Tender account is not configured for (" + providerName + ")");
            }
            entry.JournalLines.Add(new JournalEntryLine(provider > 0 ? JournalEntryLine.TypeEnum.Credit : JournalEntryLine.TypeEnum.Debit)
            {
                AccountID = payType.ID,
                Amount = Controller.ToControllerFraction((decimal)Math.Abs(provider)),
                CustomerOrVendorCode = "10000000",
                EmployeeCode = clsUtil.getempno(),
                Description = provider > 0 ? providerName + " Return to you" : "You gave " + providerName,
            });
            entry.Notes = "Service Providers Tender: from (" + tenderID.RangeFrom + ") To (" + tenderID.RangeTo + ")" + Environment.NewLine +
                "Machine Name: " + clsUtil.getPosName(tenderID.PosID) + " " + Environment.NewLine +
                string.Join(" , ", this.GetReportingTags().Select(x => x.Key.Name + " : " + x.Value.Name).ToArray());
            return entry;
        }
    }
}
