/*
 * Runs the program alistmarcas, located by name through ClassLoader, with an id and a date range.
 * It then copies back whatever that program leaves in the three argument slots. The public entry
 * points only stage arguments into fields and call executePrivate. They do this inline, or through
 * executeSubmit on a thread-pool worker with a separate instance built on its own context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
    public class listmarcas : GXProcedure
    {
        public listmarcas()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
            dsMaster = context.GetDataStore("Master");
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
        }

        public listmarcas(IGxContext context)
        {
            this.context = context;
            IsMain = false;
            dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
            dsMaster = context.GetDataStore("Master");
            dsDefault = context.GetDataStore("Default");
        }

        public void execute(ref int aP0_pFunId, ref DateTime aP1_pFecDesde, ref DateTime aP2_pFecHasta)
        {
            this.AV2pFunId = aP0_pFunId;
            this.AV3pFecDesde = aP1_pFecDesde;
            this.AV4pFecHasta = aP2_pFecHasta;
            initialize();
            executePrivate();
            aP0_pFunId = this.AV2pFunId;
            aP1_pFecDesde = this.AV3pFecDesde;
            aP2_pFecHasta = this.AV4pFecHasta;
        }

        public DateTime executeUdp(ref int aP0_pFunId, ref DateTime aP1_pFecDesde)
        {
            // Returns the end date as alistmarcas leaves it. The id and start date still flow back
            // through the ref arguments.
            execute(ref aP0_pFunId, ref aP1_pFecDesde, ref aP2_pFecHasta);
            return AV4pFecHasta;
        }

        public void executeSubmit(ref int aP0_pFunId, ref DateTime aP1_pFecDesde, ref DateTime aP2_pFecHasta)
        {
            listmarcas objlistmarcas;
            objlistmarcas = new listmarcas();
            objlistmarcas.AV2pFunId = aP0_pFunId;
            objlistmarcas.AV3pFecDesde = aP1_pFecDesde;
            objlistmarcas.AV4pFecHasta = aP2_pFecHasta;
            objlistmarcas.context.SetSubmitInitialConfig(context);
            objlistmarcas.initialize();
            ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objlistmarcas);
            aP0_pFunId = this.AV2pFunId;
            aP1_pFecDesde = this.AV3pFecDesde;
            aP2_pFecHasta = this.AV4pFecHasta;
        }

        private void executePrivateCatch(object stateInfo)
        {
            try
            {
                ((listmarcas)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                GXUtil.SaveToEventLog("Design", e);
                throw;
            }
        }

        void executePrivate()
        {
            // This array is both input and output: the called execute can write back into it by
            // position. The order is therefore fixed as id, start date, end date.
            args = new object[] { AV2pFunId, AV3pFecDesde, AV4pFecHasta };
            // The class and its execute method are found by name at run time, with the current
            // context as the constructor argument. A rename of alistmarcas or a change to its
            // parameters surfaces only when this line runs.
            ClassLoader.Execute("alistmarcas", "GeneXus.Programs", "alistmarcas", new Object[] { context }, "execute", args);
            // Values are copied back only when the array still holds exactly three items. The
            // unboxing casts throw if a slot holds null or another type.
            if ((args != null) && (args.Length == 3))
            {
                AV2pFunId = (int)(args[0]);
                AV3pFecDesde = (DateTime)(args[1]);
                AV4pFecHasta = (DateTime)(args[2]);
            }
            this.cleanup();
        }

        protected void CloseOpenCursors()
        {
        }

        public override void cleanup()
        {
            CloseOpenCursors();
            // Only a main instance, one that built its own context, closes connections. An
            // instance given a caller's context leaves them open for that caller.
            if (IsMain)
            {
                context.CloseConnections();
            }
        }

        public override void initialize()
        {
            context.Gx_err = 0;
        }

        private int AV2pFunId;
        private DateTime AV3pFecDesde;
        private DateTime AV4pFecHasta;
        private IGxDataStore dsTELLAVIO_MASTER;
        private IGxDataStore dsMaster;
        private IGxDataStore dsDefault;
        private int aP0_pFunId;
        private DateTime aP1_pFecDesde;
        private DateTime aP2_pFecHasta;
        private object[] args;
    }

}
