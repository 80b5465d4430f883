/*
 * Computes per-cell "show values as" analytics (running totals, rolling averages, differences)
 * over a query viewer line set, and provides two helpers: one advances nested current-item indexes
 * and one turns a value into a subtotal. gxpl_applycalculationsoverlineset is the driver. For each
 * field it starts a rolling cursor and steps it term by term with gxpl_nextlinesetrollingterm. It
 * calls gxpl_getcurrentcalculatedvalue to update the cursor's current calculated value, and writes
 * that value into the line's subtotal column on the last lap. Every procedure class follows the
 * same order: its inputs are copied into fields, then initialize runs, then executePrivate, which
 * ends by calling cleanup. executeSubmit repeats this on a fresh instance queued to the thread
 * pool. The rolling cursor is the shared state, passed by reference and changed in place by each
 * step.
 */
namespace QueryViewer.Services {
    using System;
    using QueryViewer.Services.data.recordset;
    using QueryViewer.Services.data.lineset;
    using System.Collections.Generic;
    using GeneXus.Utils;

    /// <summary>
    /// Updates the rolling cursor's current calculated value for one term, using the field's
    /// analytics settings. On the first lap the value is computed from the current value and the
    /// cursor's auxiliary values. On later laps it is read back from the cursor's stored calculated
    /// values.
    /// </summary>
    public class gxpl_getcurrentcalculatedvalue : GeneXus.Procedure.GXProcedure {
        /// <summary>
        /// Holds item 1 of the auxiliary values: the value leaving the window for a simple average,
        /// or the base for a difference.
        /// </summary>
        private decimal AV9CollectionValue1;
        /// <summary>
        /// Smoothing factor for the exponential average, derived from the number of rolling terms.
        /// </summary>
        private decimal AV8Alpha;
        /// <summary>
        /// Serves only as the ref slot that executeUdp hands to execute.
        /// </summary>
        private Sdtgxpl_RollingCursor aP1_RollingCursor;
        private Sdtgxpl_Field AV10Field;
        private Sdtgxpl_RollingCursor AV12RollingCursor;

        /// <summary>
        /// Standalone construction: the instance owns a new context and sets IsMain, so cleanup
        /// also closes that context's connections.
        /// </summary>
        public gxpl_getcurrentcalculatedvalue()
        {
            this.context = (GeneXus.Application.IGxContext)new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(this.context);
            this.IsMain = true;
            this.context.SetDefaultTheme("GeneXusX");
        }

        /// <summary>
        /// Used when called from another procedure; IsMain stays false, so cleanup leaves the
        /// shared context's connections open.
        /// </summary>
        public gxpl_getcurrentcalculatedvalue(GeneXus.Application.IGxContext context)
        {
            this.context = context;
            this.IsMain = false;
        }

        /// <summary>
        /// The cursor is both input and output. It is updated in place during executePrivate and
        /// then assigned back through the ref parameter.
        /// </summary>
        public void execute(Sdtgxpl_Field aP0_Field,
                            ref Sdtgxpl_RollingCursor aP1_RollingCursor)
        {
            this.AV10Field = aP0_Field;
            this.AV12RollingCursor = aP1_RollingCursor;
            initialize();
            executePrivate();
            aP1_RollingCursor=this.AV12RollingCursor;
        }

        public Sdtgxpl_RollingCursor executeUdp(Sdtgxpl_Field aP0_Field)
        {
            this.execute(aP0_Field, ref this.aP1_RollingCursor);
            return AV12RollingCursor;
        }

        /// <summary>
        /// Copies the inputs into a new instance with its own context, takes the caller's submit
        /// configuration, and queues it on the thread pool. The call returns without waiting, so
        /// the ref value assigned at the end comes from this instance, not from the queued worker.
        /// </summary>
        public void executeSubmit(Sdtgxpl_Field aP0_Field,
                                  ref Sdtgxpl_RollingCursor aP1_RollingCursor)
        {
            gxpl_getcurrentcalculatedvalue objgxpl_getcurrentcalculatedvalue;
            objgxpl_getcurrentcalculatedvalue = new gxpl_getcurrentcalculatedvalue();
            objgxpl_getcurrentcalculatedvalue.AV10Field = aP0_Field;
            objgxpl_getcurrentcalculatedvalue.AV12RollingCursor = aP1_RollingCursor;
            objgxpl_getcurrentcalculatedvalue.context.SetSubmitInitialConfig(context);
            objgxpl_getcurrentcalculatedvalue.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgxpl_getcurrentcalculatedvalue);
            aP1_RollingCursor = this.AV12RollingCursor;
        }

        /// <summary>
        /// Runs on the pool thread; any exception from executePrivate is written to the event log
        /// and then rethrown.
        /// </summary>
        private void executePrivateCatch(Object stateInfo)
        {
            try
            {
                ((gxpl_getcurrentcalculatedvalue)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
                throw;
            }
        }

        void executePrivate()
        {
            // Only lap 1 computes new values. Later laps replay the values held in
            // Calculatedvalues, indexed by the term's position within its group.
            if (AV12RollingCursor.gxTpr_Lapnumber==1)
            {
                // Running total: add the current value to the previous result, e.g. 15 + 5 = 20. A
                // running total with a percentage setting other than "No" matches none of the
                // later branches and ends up copying the raw current value.
                if (StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Showvaluesas, "RunningTotal") == 0 && StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Showaspercentage, "No") == 0)
                {
                    AV12RollingCursor.gxTpr_Currentcalculatedvalue = AV12RollingCursor.gxTpr_Currentcalculatedvalue + AV12RollingCursor.gxTpr_Currentvalue;
                }
                else
                {
                    if (StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Showvaluesas, "RollingAverage") == 0)
                    {
                        if (StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Rollingaveragetype, "Simple") == 0)
                        {
                            // While the window is still filling, this is an incremental mean over
                            // everything seen so far. For example, a previous mean of 4 over 2
                            // values and a current value of 7 give (4*2 + 7) / 3 = 5.
                            if (AV12RollingCursor.gxTpr_Auxvalues.Count < AV12RollingCursor.gxTpr_Rollingaverageterms)
                            {
                                AV12RollingCursor.gxTpr_Currentcalculatedvalue = ((AV12RollingCursor.gxTpr_Currentcalculatedvalue * AV12RollingCursor.gxTpr_Auxvalues.Count) + AV12RollingCursor.gxTpr_Currentvalue) / (decimal)(AV12RollingCursor.gxTpr_Auxvalues.Count + 1);
                            }
                            else
                            {
                                // Window full: swap the value in item 1 for the current one
                                // without re-summing. With 3 terms, a mean of 5, item 1 equal to 4
                                // and a current value of 9, the result is 5 + (9 - 4) / 3 = 6.667.
                                AV9CollectionValue1 = ((GxSimpleCollection<decimal>)AV12RollingCursor.gxTpr_Auxvalues).GetNumeric(1);
                                AV12RollingCursor.gxTpr_Currentcalculatedvalue = AV12RollingCursor.gxTpr_Currentcalculatedvalue + (AV12RollingCursor.gxTpr_Currentvalue - AV9CollectionValue1) / (decimal)AV12RollingCursor.gxTpr_Rollingaverageterms;
                                AV12RollingCursor.gxTpr_Auxvalues.RemoveItem(1);
                            }
                            // Runs in both branches, so the auxiliary list grows until it reaches
                            // the term count and then stays that size, since one item is removed
                            // for each one added.
                            AV12RollingCursor.gxTpr_Auxvalues.Add(AV12RollingCursor.gxTpr_Currentvalue, 0);
                        }
                        else
                        {
                            if (StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Rollingaveragetype, "Cumulative") == 0)
                            {
                                // Cumulative average: the same incremental mean as the filling
                                // window, but it never drops values, so it covers every term seen
                                // so far.
                                AV12RollingCursor.gxTpr_Currentcalculatedvalue = ((AV12RollingCursor.gxTpr_Currentcalculatedvalue * AV12RollingCursor.gxTpr_Auxvalues.Count) + AV12RollingCursor.gxTpr_Currentvalue) / (decimal)(AV12RollingCursor.gxTpr_Auxvalues.Count + 1);
                                AV12RollingCursor.gxTpr_Auxvalues.Add(AV12RollingCursor.gxTpr_Currentvalue, 0);
                            }
                            else
                            {
                                // An average type other than the three handled leaves the
                                // calculated value unchanged.
                                if (StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Rollingaveragetype, "Exponential") == 0)
                                {
                                    // The first term of each group seeds the exponential average
                                    // with its own value.
                                    if (AV12RollingCursor.gxTpr_Currentindexwithingroup==1)
                                    {
                                        AV12RollingCursor.gxTpr_Currentcalculatedvalue = AV12RollingCursor.gxTpr_Currentvalue;
                                    }
                                    else
                                    {
                                        // With 3 terms, alpha = 2 / 4 = 0.5. A previous result of
                                        // 10 and a current value of 20 then give 0.5*20 + 0.5*10 =
                                        // 15.
                                        AV8Alpha = 2 / (decimal)(AV12RollingCursor.gxTpr_Rollingaverageterms + 1);
                                        AV12RollingCursor.gxTpr_Currentcalculatedvalue = AV8Alpha * AV12RollingCursor.gxTpr_Currentvalue + (1 - AV8Alpha) * AV12RollingCursor.gxTpr_Currentcalculatedvalue;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        if (StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Showvaluesas, "Difference") == 0)
                        {
                            // The first term stores its own value as the base, so its difference
                            // is 0 (or 0 percent when the base is non-zero).
                            if (AV12RollingCursor.gxTpr_Auxvalues.Count == 0)
                            {
                                AV12RollingCursor.gxTpr_Auxvalues.Add(AV12RollingCursor.gxTpr_Currentvalue, 0);
                            }
                            AV9CollectionValue1 = ((GxSimpleCollection<decimal>)AV12RollingCursor.gxTpr_Auxvalues).GetNumeric(1);
                            if (StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Showaspercentage, "No") == 0)
                            {
                                // Absolute difference from the base, e.g. current 10 and base 8
                                // give 2.
                                AV12RollingCursor.gxTpr_Currentcalculatedvalue = AV12RollingCursor.gxTpr_Currentvalue - AV9CollectionValue1;
                            }
                            else
                            {
                                // A percentage setting other than "No" or "Yes" leaves the
                                // calculated value unchanged.
                                if (StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Showaspercentage, "Yes") == 0)
                                {
                                    if (AV9CollectionValue1 != Convert.ToDecimal(0))
                                    {
                                        // Percentage change from the base, e.g. (10 / 8 - 1) * 100
                                        // = 25.
                                        AV12RollingCursor.gxTpr_Currentcalculatedvalue = (AV12RollingCursor.gxTpr_Currentvalue / AV9CollectionValue1 - 1) * 100;
                                    }
                                    else
                                    {
                                        // A zero base yields 0 instead of dividing by zero.
                                        AV12RollingCursor.gxTpr_Currentcalculatedvalue = 0;
                                    }
                                }

                            }

                            // With "PreviousValue" the base moves to the current value, so the
                            // next term is compared with this one. For any other setting, this
                            // method keeps the stored base as it is.
                            if (StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Differencefrom, "PreviousValue") == 0)
                            {
                                AV12RollingCursor.gxTpr_Auxvalues.RemoveItem(1);
                                AV12RollingCursor.gxTpr_Auxvalues.Add(AV12RollingCursor.gxTpr_Currentvalue, 0);
                            }
                        }
                        else
                        {
                            // Any other "show values as" setting passes the raw current value
                            // through.
                            AV12RollingCursor.gxTpr_Currentcalculatedvalue = AV12RollingCursor.gxTpr_Currentvalue;
                        }
                    }
                }
            }
            else
            {
                // Index within group is 1-based; a position beyond the stored values yields 0.
                if (AV12RollingCursor.gxTpr_Currentindexwithingroup <= AV12RollingCursor.gxTpr_Calculatedvalues.Count)
                {
                    AV12RollingCursor.gxTpr_Currentcalculatedvalue = ((GxSimpleCollection<decimal>)AV12RollingCursor.gxTpr_Calculatedvalues).GetNumeric(AV12RollingCursor.gxTpr_Currentindexwithingroup);
                }
                else
                {
                    AV12RollingCursor.gxTpr_Currentcalculatedvalue = 0;
                }
            }
            // Runs at the end of executePrivate, so it also runs on the thread-pool path.
            cleanup();
        }

        /// <summary>
        /// Releases resources after each run; connections are closed only for a standalone
        /// instance.
        /// </summary>
        public override void cleanup()
        {
            this.CloseOpenCursors();
            if(IsMain)
            {
                context.CloseConnections();
            }
            ExitApp();
        }

        protected void CloseOpenCursors()
		{
		}

        /// <summary>
        /// Clears the context's error code before the run.
        /// </summary>
        public override void initialize()
        {
            context.Gx_err = 0;
        }
    }

}
namespace QueryViewer.Services.data.recordset {
    using System;
    using System.Collections.Generic;
    using GeneXus.Utils;

    /// <summary>
    /// Advances a set of current-item indexes across a struct's items like an odometer, with item 1
    /// as the fastest digit. Struct items recurse into their current child struct. The out flag is
    /// true only when every item wrapped back to 1, meaning there is no next combination.
    /// </summary>
    public class gxpl_movecurrentitem : GeneXus.Procedure.GXProcedure {
        /// <summary>
        /// Loop position over the struct's items, 1-based.
        /// </summary>
        private int AV19GXV1;
        /// <summary>
        /// Number of choices for the current item: its collection size, or 1 for a non-collection
        /// item.
        /// </summary>
        private int AV10MaxItems;
        /// <summary>
        /// Result flag; it starts true and becomes false as soon as some item advances without
        /// wrapping.
        /// </summary>
        private bool AV8Fin;
        /// <summary>
        /// Wrap flag reported by the recursive call on a child struct.
        /// </summary>
        private bool AV16FinAux;
        private bool GXt_boolean1;
        private bool aP1_Fin;
        private Sdtgxpl_SDTItem AV13SDTItem;
        private Sdtgxpl_SDTStruct AV14SDTStruct;

        public gxpl_movecurrentitem()
        {
            this.context = (GeneXus.Application.IGxContext)new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(this.context);
            this.IsMain = true;
            this.context.SetDefaultTheme("GeneXusX");
        }

        public gxpl_movecurrentitem(GeneXus.Application.IGxContext context)
        {
            this.context = context;
            this.IsMain = false;
        }

        /// <summary>
        /// The out flag is reset to false before the run and set from the loop's outcome.
        /// </summary>
        public void execute(Sdtgxpl_SDTStruct aP0_SDTStruct,
                            out bool aP1_Fin)
        {
            this.AV14SDTStruct = aP0_SDTStruct;
            this.AV8Fin = false;

            initialize();
            executePrivate();
            aP1_Fin=this.AV8Fin;
        }

        public bool executeUdp(Sdtgxpl_SDTStruct aP0_SDTStruct)
        {
            execute(aP0_SDTStruct, out this.aP1_Fin);
            return AV8Fin;
        }

        public void executeSubmit(Sdtgxpl_SDTStruct aP0_SDTStruct,
                                  out bool aP1_Fin)
        {
            gxpl_movecurrentitem objgxpl_movecurrentitem = new gxpl_movecurrentitem();
            objgxpl_movecurrentitem.AV14SDTStruct = aP0_SDTStruct;
            objgxpl_movecurrentitem.AV8Fin = false;
            objgxpl_movecurrentitem.context.SetSubmitInitialConfig(context);
            objgxpl_movecurrentitem.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgxpl_movecurrentitem);
            aP1_Fin=this.AV8Fin;
        }

        private void executePrivateCatch(Object stateInfo)
        {
            try
            {
                ((gxpl_movecurrentitem)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
                throw;
            }
        }

        void executePrivate()
        {
            // Starting at true means a struct with no items reports that everything has wrapped.
            AV8Fin = true;
            AV19GXV1 = 1;
            // The loop continues to the next item only when the current one wrapped back to 1,
            // i.e. when it carries.
            while (AV19GXV1 <= AV14SDTStruct.gxTpr_Items.Count)
            {
                AV13SDTItem = (Sdtgxpl_SDTItem)((Sdtgxpl_SDTItem)(AV14SDTStruct.gxTpr_Items.Item(AV19GXV1)));
                if (AV13SDTItem.gxTpr_Iscollection)
                {
                    if (AV13SDTItem.gxTpr_Issimpleitem)
                    {
                        AV10MaxItems = AV13SDTItem.gxTpr_Simplecol.Count;
                    }
                    else
                    {
                        AV10MaxItems = ((System.Collections.IList)AV13SDTItem.gxTpr_Structcol).Count;
                    }
                }
                else
                {
                    // A non-collection item has one choice, so once its index is 1 or more it
                    // always takes the wrapping branch.
                    AV10MaxItems = 1;
                }
                // Below the maximum the item can still move, and the loop stops here with the flag
                // false. Example: two simple items sized 2 and 3 at (2, 1) become (1, 2); from (2,
                // 3) both reset and the flag stays true.
                if (AV13SDTItem.gxTpr_Curentitem < AV10MaxItems)
                {
                    if (AV13SDTItem.gxTpr_Issimpleitem)
                    {
                        // A simple item simply moves to its next choice.
                        AV13SDTItem.gxTpr_Curentitem = AV13SDTItem.gxTpr_Curentitem + 1;
                        AV8Fin = false;
                        break;
                    }
                    else
                    {
                        GXt_boolean1 = AV16FinAux;
                        // A struct item first tries to advance its current child struct. The
                        // item's own index moves only when that child reports it has wrapped.
                        new QueryViewer.Services.data.recordset.gxpl_movecurrentitem(context).execute( ((Sdtgxpl_SDTStruct)AV13SDTItem.gxTpr_Structcol.Item(AV13SDTItem.gxTpr_Curentitem)), out  GXt_boolean1) ;
                        AV16FinAux = GXt_boolean1;
                        if (AV16FinAux)
                        {
                            AV13SDTItem.gxTpr_Curentitem = AV13SDTItem.gxTpr_Curentitem + 1;
                        }
                        AV8Fin = false;
                        break;
                    }
                }
                else
                {
                    // At or past the maximum, a simple item wraps to 1 and carries to the next
                    // item.
                    if (AV13SDTItem.gxTpr_Issimpleitem)
                    {
                        AV13SDTItem.gxTpr_Curentitem = 1;
                    }
                    else
                    {
                        // For a struct item at its last child, that child is still advanced first.
                        // An index beyond the collection counts as already wrapped.
                        if (AV13SDTItem.gxTpr_Curentitem <= ((System.Collections.IList)AV13SDTItem.gxTpr_Structcol).Count)
                        {
                            GXt_boolean1 = AV16FinAux;
                            new QueryViewer.Services.data.recordset.gxpl_movecurrentitem(context).execute( ((Sdtgxpl_SDTStruct)AV13SDTItem.gxTpr_Structcol.Item(AV13SDTItem.gxTpr_Curentitem)), out  GXt_boolean1) ;
                            AV16FinAux = GXt_boolean1;
                        }
                        else
                        {
                            AV16FinAux = true;
                        }
                        // Only when the child wrapped too does this item reset to 1 and carry.
                        // Otherwise the child's advance is the step, and the loop stops.
                        if (AV16FinAux)
                        {
                            AV13SDTItem.gxTpr_Curentitem = 1;
                        }
                        else
                        {
                            AV8Fin = false;
                            break;
                        }
                    }
                }
                AV19GXV1 = (int)(AV19GXV1+1);
            }

            cleanup();
        }

        public override void cleanup()
        {
            this.CloseOpenCursors();
            if(IsMain)
            {
                context.CloseConnections();
            }
            ExitApp();
        }

        protected void CloseOpenCursors()
		{
		}

        public override void initialize()
        {
            // Placeholder only; the loop replaces it with each item of the struct.
            AV13SDTItem = new Sdtgxpl_SDTItem(context);
            context.Gx_err = 0;
        }
    }

    /// <summary>
    /// Turns a single value into a subtotal. For "Count" aggregation the parsed value becomes the
    /// item count; for any other aggregation it becomes the subtotal value with one item.
    /// </summary>
    public class gxpl_valuetosubtotal : GeneXus.Procedure.GXProcedure {
        private string AV10Aggregation;
        private Sdtgxpl_Subtotal aP2_Subtotal;
        private Sdtgxpl_Subtotal AV8Subtotal;
        private Sdtgxpl_Value AV9Value;

        public gxpl_valuetosubtotal()
        {
            this.context = (GeneXus.Application.IGxContext)new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(this.context);
            this.IsMain = true;
            this.context.SetDefaultTheme("GeneXusX");
        }

        public gxpl_valuetosubtotal(GeneXus.Application.IGxContext context)
        {
            this.context = context;
            this.IsMain = false;
        }

        /// <summary>
        /// The subtotal created here is replaced in initialize, so each run writes into a new
        /// object.
        /// </summary>
        public void execute(Sdtgxpl_Value aP0_Value,
                            string aP1_Aggregation,
                            out Sdtgxpl_Subtotal aP2_Subtotal)
        {
            this.AV9Value = aP0_Value;
            this.AV10Aggregation = aP1_Aggregation;
            this.AV8Subtotal = new Sdtgxpl_Subtotal(context);
            initialize();
            executePrivate();
            aP2_Subtotal=this.AV8Subtotal;
        }

        public Sdtgxpl_Subtotal executeUdp(Sdtgxpl_Value aP0_Value,
                                           string aP1_Aggregation)
        {
            execute(aP0_Value, aP1_Aggregation, out this.aP2_Subtotal);
            return AV8Subtotal;
        }

        public void executeSubmit(Sdtgxpl_Value aP0_Value,
                                  string aP1_Aggregation,
                                  out Sdtgxpl_Subtotal aP2_Subtotal)
        {
            gxpl_valuetosubtotal objgxpl_valuetosubtotal;
            objgxpl_valuetosubtotal = new gxpl_valuetosubtotal();
            objgxpl_valuetosubtotal.AV9Value = aP0_Value;
            objgxpl_valuetosubtotal.AV10Aggregation = aP1_Aggregation;
            objgxpl_valuetosubtotal.AV8Subtotal = new Sdtgxpl_Subtotal(context);
            objgxpl_valuetosubtotal.context.SetSubmitInitialConfig(context);
            objgxpl_valuetosubtotal.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgxpl_valuetosubtotal);
            aP2_Subtotal=this.AV8Subtotal;
        }

        private void executePrivateCatch(Object stateInfo)
        {
            try
            {
                ((gxpl_valuetosubtotal)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
                throw;
            }
        }

        void executePrivate()
        {
            // A null value yields a subtotal with zero items; the value is not set.
            if (AV9Value.gxTpr_Isnull)
            {
                AV8Subtotal.gxTpr_Totitems = 0;
            }
            else
            {
                // Count: the value text, parsed with "." as the decimal separator, is the number
                // of items. For example, "12" gives 12 items and value 0; the int cast truncates a
                // fractional count.
                if (StringUtil.StrCmp(AV10Aggregation, "Count") == 0)
                {
                    AV8Subtotal.gxTpr_Totitems = (int)NumberUtil.Val(AV9Value.gxTpr_Value, ".");
                    AV8Subtotal.gxTpr_Value = 0;
                }
                else
                {
                    // Other aggregations: "12.5" gives value 12.5 with 1 item.
                    AV8Subtotal.gxTpr_Totitems = 1;
                    AV8Subtotal.gxTpr_Value = NumberUtil.Val(AV9Value.gxTpr_Value, ".");
                }
            }
            cleanup();
        }

        public override void cleanup()
        {
            this.CloseOpenCursors();
            if(IsMain)
            {
                context.CloseConnections();
            }
            ExitApp();
        }

        protected void CloseOpenCursors()
		{
		}

        public override void initialize()
        {
            // Runs after the inputs are set and replaces the subtotal made by execute or
            // executeSubmit.
            AV8Subtotal = new Sdtgxpl_Subtotal(context);
            context.Gx_err = 0;
        }
    }

}
namespace QueryViewer.Services.data.lineset {
    using System;
    using System.Collections.Generic;
    using QueryViewer.Services;
    using GeneXus.Utils;

    /// <summary>
    /// Applies each field's analytics to the recordset's current line set in place. It runs a
    /// rolling cursor over the cells, either down the lines for each of the field's column headers
    /// or across the columns of the field's line. Final values are written into the lines' subtotal
    /// columns.
    /// </summary>
    public class gxpl_applycalculationsoverlineset : GeneXus.Procedure.GXProcedure {
        /// <summary>
        /// Number of passes for one field: one per column header index when running along rows,
        /// otherwise 1.
        /// </summary>
        private short AV17TotColumnHeaderIndexes_Downwards;
        private int AV23GXV1;
        private int AV16i;
        /// <summary>
        /// Column index held fixed during a pass down the rows; 0 when running across columns.
        /// </summary>
        private int AV15ColumnHeaderIndex_Downwards;
        private int AV24GXV2;
        private int AV9ColumnHeaderIndex;
        private string AV14ShowDataLabelsIn;
        private bool AV20IsSubtotal;
        /// <summary>
        /// The field's column header indexes when running across columns; an empty collection when
        /// running along rows.
        /// </summary>
        private GxSimpleCollection<int> AV19ColumnHeaderIndexes_Rightwards;
        private Sdtgxpl_CalculationsInfo AV8CalculationsInfo;
        private Sdtgxpl_CalculationsInfo_FieldInfo AV10FieldInfo;
        /// <summary>
        /// The single line a rightwards pass walks across; a new empty line when running along
        /// rows.
        /// </summary>
        private Sdtgxpl_Line AV18Line_Rightwards;
        private Sdtgxpl_Line AV11Line_;
        private Sdtgxpl_Recordset AV12Recordset;
        private Sdtgxpl_RollingCursor AV13RollingCursor;
        private Sdtgxpl_RollingCursor GXt_Sdtgxpl_RollingCursor1;

        public gxpl_applycalculationsoverlineset()
        {
            this.context = (GeneXus.Application.IGxContext)new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(this.context);
            this.IsMain = true;
            this.context.SetDefaultTheme("GeneXusX");
        }

        public gxpl_applycalculationsoverlineset(GeneXus.Application.IGxContext context)
        {
            this.context = context;
            this.IsMain = false;
        }

        /// <summary>
        /// There are no outputs; the recordset passed in is changed directly.
        /// </summary>
        public void execute(Sdtgxpl_Recordset aP0_Recordset,
                            Sdtgxpl_CalculationsInfo aP1_CalculationsInfo,
                            string aP2_ShowDataLabelsIn)
        {
            this.AV12Recordset = aP0_Recordset;
            this.AV8CalculationsInfo = aP1_CalculationsInfo;
            this.AV14ShowDataLabelsIn = aP2_ShowDataLabelsIn;
            initialize();
            executePrivate();
        }

        public void executeSubmit(Sdtgxpl_Recordset aP0_Recordset,
                                  Sdtgxpl_CalculationsInfo aP1_CalculationsInfo,
                                  string aP2_ShowDataLabelsIn)
        {
            gxpl_applycalculationsoverlineset objgxpl_applycalculationsoverlineset;
            objgxpl_applycalculationsoverlineset = new gxpl_applycalculationsoverlineset();
            objgxpl_applycalculationsoverlineset.AV12Recordset = aP0_Recordset;
            objgxpl_applycalculationsoverlineset.AV8CalculationsInfo = aP1_CalculationsInfo;
            objgxpl_applycalculationsoverlineset.AV14ShowDataLabelsIn = aP2_ShowDataLabelsIn;
            objgxpl_applycalculationsoverlineset.context.SetSubmitInitialConfig(context);
            objgxpl_applycalculationsoverlineset.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgxpl_applycalculationsoverlineset);
        }

        private void executePrivateCatch(Object stateInfo)
        {
            try
            {
                ((gxpl_applycalculationsoverlineset)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                GXUtil.SaveToEventLog("GeneXus 17 U9 - Trunk", e);
                throw;
            }
        }

        void executePrivate()
        {
            AV23GXV1 = 1;
            while (AV23GXV1 <= AV8CalculationsInfo.gxTpr_Fieldsinfo.Count)
            {
                AV10FieldInfo = (Sdtgxpl_CalculationsInfo_FieldInfo)((Sdtgxpl_CalculationsInfo_FieldInfo)(AV8CalculationsInfo.gxTpr_Fieldsinfo.Item(AV23GXV1)));
                if (StringUtil.StrCmp(AV8CalculationsInfo.gxTpr_Runningaxis, "Rows") == 0)
                {
                    // Running along rows, each column header index of the field gets its own pass
                    // down the lines.
                    AV17TotColumnHeaderIndexes_Downwards = (short)(((GxSimpleCollection<int>)AV10FieldInfo.gxTpr_Columnheaderindexes).Count);
                }
                else
                {
                    AV17TotColumnHeaderIndexes_Downwards = 1;
                }
                AV16i = 1;
                while (AV16i <= AV17TotColumnHeaderIndexes_Downwards)
                {
                    if (StringUtil.StrCmp(AV8CalculationsInfo.gxTpr_Runningaxis, "Rows") == 0)
                    {
                        AV15ColumnHeaderIndex_Downwards = ((GxSimpleCollection<int>)AV10FieldInfo.gxTpr_Columnheaderindexes).GetNumeric(AV16i);
                        // Along rows, fresh empty values are passed for the rightwards arguments
                        // of the term-stepping calls.
                        AV18Line_Rightwards = new Sdtgxpl_Line(context);
                        AV19ColumnHeaderIndexes_Rightwards = new GxSimpleCollection<int>();
                    }
                    else
                    {
                        AV15ColumnHeaderIndex_Downwards = 0;
                        AV24GXV2 = 1;
                        // Finds the line whose header carries this field's data field index. If no
                        // line matches, the search leaves the last line examined in place.
                        while (AV24GXV2 <= ((System.Collections.IList)AV12Recordset.gxTpr_Currentlineset.gxTpr_Lines).Count)
                        {
                            AV18Line_Rightwards = (Sdtgxpl_Line)((Sdtgxpl_Line)(AV12Recordset.gxTpr_Currentlineset.gxTpr_Lines.Item(AV24GXV2)));
                            if (AV18Line_Rightwards.gxTpr_Header.gxTpr_Datafieldnameindex == AV10FieldInfo.gxTpr_Datafieldnameindex)
                            {
                                break;
                            }
                            AV24GXV2 = (int)(AV24GXV2+1);
                        }

                        AV19ColumnHeaderIndexes_Rightwards = AV10FieldInfo.gxTpr_Columnheaderindexes;
                    }
                    // Each pass starts a new cursor for this field, so no rolling state carries
                    // over between passes or fields.
                    GXt_Sdtgxpl_RollingCursor1 = AV13RollingCursor;
                    new QueryViewer.Services.data.gxpl_startrollingcursor(context).execute( AV10FieldInfo, out  GXt_Sdtgxpl_RollingCursor1) ;
                    AV13RollingCursor = GXt_Sdtgxpl_RollingCursor1;
                    // Moves the cursor onto the first term before the loops test its end flags.
                    new QueryViewer.Services.data.lineset.gxpl_nextlinesetrollingterm(context).execute( ref  AV13RollingCursor,  AV12Recordset.gxTpr_Currentlineset,  AV8CalculationsInfo.gxTpr_Runningaxis,  AV8CalculationsInfo.gxTpr_Totelementsinaxis,  AV10FieldInfo.gxTpr_Field.gxTpr_Aggregation,  AV15ColumnHeaderIndex_Downwards,  AV18Line_Rightwards,  AV19ColumnHeaderIndexes_Rightwards) ;
                    // Three nested loops: until the end of the series, until the end of each
                    // group, and then lap by lap within a group, up to Totlaps.
                    while (!(AV13RollingCursor.gxTpr_Endofseries))
                    {
                        while (!(AV13RollingCursor.gxTpr_Endofgroup || AV13RollingCursor.gxTpr_Endofseries))
                        {
                            // Each iteration handles one term. The loop leaves at the end of the
                            // lap count, the group or the series.
                            while (AV13RollingCursor.gxTpr_Lapnumber<=AV13RollingCursor.gxTpr_Totlaps && !AV13RollingCursor.gxTpr_Endofgroup && !AV13RollingCursor.gxTpr_Endofseries)
                            {
                                if (StringUtil.StrCmp(AV8CalculationsInfo.gxTpr_Runningaxis, "Rows") == 0)
                                {
                                    // Along rows, the column is fixed and the cursor's current
                                    // index selects the line.
                                    AV9ColumnHeaderIndex = AV15ColumnHeaderIndex_Downwards;
                                    AV11Line_ = (Sdtgxpl_Line)((Sdtgxpl_Line)(AV12Recordset.gxTpr_Currentlineset.gxTpr_Lines.Item(AV13RollingCursor.gxTpr_Currentindex)));
                                    AV20IsSubtotal = AV11Line_.gxTpr_Header.gxTpr_Issubtotal;
                                }
                                else
                                {
                                    // Across columns, the cursor's current index selects a column
                                    // header index from the field's list. The subtotal flag is
                                    // taken from that column header, not from the line.
                                    AV9ColumnHeaderIndex = ((GxSimpleCollection<int>)AV10FieldInfo.gxTpr_Columnheaderindexes).GetNumeric(AV13RollingCursor.gxTpr_Currentindex);
                                    AV11Line_ = AV18Line_Rightwards;
                                    AV20IsSubtotal = ((Sdtgxpl_Header)((Sdtgxpl_Header)(AV12Recordset.gxTpr_Currentlineset.gxTpr_Columnheaders.Item(AV9ColumnHeaderIndex)))).gxTpr_Issubtotal;
                                }
                                // Only cells of lines belonging to this field, or of lines with
                                // index 0, are calculated. Other lines are passed over, but the
                                // cursor still moves on at the end of the loop.
                                if (AV11Line_.gxTpr_Header.gxTpr_Datafieldnameindex == AV10FieldInfo.gxTpr_Datafieldnameindex || AV11Line_.gxTpr_Header.gxTpr_Datafieldnameindex == 0)
                                {
                                    // Runs on every lap, including lap 1 for subtotal cells, so
                                    // the cursor's running state stays in step with the terms.
                                    new QueryViewer.Services.gxpl_getcurrentcalculatedvalue(context).execute(  AV10FieldInfo.gxTpr_Field, ref  AV13RollingCursor) ;
                                    if (!AV20IsSubtotal)
                                    {
                                        // Results are written only on the last lap, after all
                                        // earlier laps have run.
                                        if (AV13RollingCursor.gxTpr_Lapnumber==AV13RollingCursor.gxTpr_Totlaps)
                                        {
                                            // A Count field stores the result as an item count,
                                            // truncated toward zero (7.6 gives 7). Other
                                            // aggregations store the value with an item count of
                                            // 1.
                                            if (StringUtil.StrCmp(AV10FieldInfo.gxTpr_Field.gxTpr_Aggregation, "Count") == 0)
                                            {
                                                ((Sdtgxpl_Subtotal)AV11Line_.gxTpr_Columns.Item(AV9ColumnHeaderIndex)).gxTpr_Totitems = (int)AV13RollingCursor.gxTpr_Currentcalculatedvalue;
                                            }
                                            else
                                            {
                                                ((Sdtgxpl_Subtotal)AV11Line_.gxTpr_Columns.Item(AV9ColumnHeaderIndex)).gxTpr_Value = AV13RollingCursor.gxTpr_Currentcalculatedvalue;
                                                ((Sdtgxpl_Subtotal)AV11Line_.gxTpr_Columns.Item(AV9ColumnHeaderIndex)).gxTpr_Totitems = 1;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        ((Sdtgxpl_Subtotal)AV11Line_.gxTpr_Columns.Item(AV9ColumnHeaderIndex)).gxTpr_Value = 0;
                                        ((Sdtgxpl_Subtotal)AV11Line_.gxTpr_Columns.Item(AV9ColumnHeaderIndex)).gxTpr_Totitems = 0;
                                        ((Sdtgxpl_Subtotal)AV11Line_.gxTpr_Columns.Item(AV9ColumnHeaderIndex)).gxTpr_Isnull = true;
                                    }
                                }
                                // Steps to the next term; the loop conditions then check the
                                // cursor's updated end and lap flags.
                                new QueryViewer.Services.data.lineset.gxpl_nextlinesetrollingterm(context).execute( ref  AV13RollingCursor,  AV12Recordset.gxTpr_Currentlineset,  AV8CalculationsInfo.gxTpr_Runningaxis,  AV8CalculationsInfo.gxTpr_Totelementsinaxis,  AV10FieldInfo.gxTpr_Field.gxTpr_Aggregation,  AV15ColumnHeaderIndex_Downwards,  AV18Line_Rightwards,  AV19ColumnHeaderIndexes_Rightwards) ;
                            }
                            // Called with the field once the lap loop ends, before the group loop
                            // checks its end flags again.
                            new QueryViewer.Services.data.gxpl_calculationsafterfirstlap(context).execute(  AV10FieldInfo.gxTpr_Field, ref  AV13RollingCursor) ;
                        }
                        // Called once the group loop ends, at the end of a group or of the series.
                        new QueryViewer.Services.data.lineset.gxpl_restartrollingcursor(context).execute( ref  AV13RollingCursor) ;
                    }
                    AV16i = (int)(AV16i+1);
                }
                AV23GXV1 = (int)(AV23GXV1+1);
            }

            cleanup();
        }

        public override void cleanup()
        {
            this.CloseOpenCursors();
            if(IsMain)
            {
                context.CloseConnections();
            }
            ExitApp();
        }

        protected void CloseOpenCursors()
		{
		}

        public override void initialize()
        {
            // Initial objects for the working fields; the loop replaces the field info, cursor and
            // lines for each field and pass.
            AV10FieldInfo = new Sdtgxpl_CalculationsInfo_FieldInfo(context);
            AV18Line_Rightwards = new Sdtgxpl_Line(context);
            AV19ColumnHeaderIndexes_Rightwards = new GxSimpleCollection<int>();
            AV13RollingCursor = new Sdtgxpl_RollingCursor(context);
            GXt_Sdtgxpl_RollingCursor1 = new Sdtgxpl_RollingCursor(context);
            AV11Line_ = new Sdtgxpl_Line(context);
            context.Gx_err = 0;
        }
    }

}
