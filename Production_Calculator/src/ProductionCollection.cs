using System;
using System.Collections.Generic;
using System.Linq;
using Pricing;

namespace Production_Calculator
{
    /// <summary>
    /// The blueprints of one production job and the materials they need together, waste included.
    /// </summary>
    class ProductionCollection
    {
        public List<Blueprint> Blueprints = new List<Blueprint>();
        public Dictionary<short, Material> Materials = new Dictionary<short, Material>();

        /// <summary>
        /// Raised when an amount or a price changes; may come from a pricing thread.
        /// </summary>
        public event EventHandler Updated;

        public void Add(Blueprint bp)
        {
            bp.ParentCollection = this;
            Blueprints.Add(bp);
            RecalculateMaterials();
        }

        public void Remove(Blueprint bp)
        {
            bp.ParentCollection = null;
            Prices.PriceChanged -= bp.Prices_PriceChanged;
            Blueprints.Remove(bp);
            RecalculateMaterials();
        }

        public void Clear()
        {
            foreach (Blueprint bp in Blueprints)
            {
                bp.ParentCollection = null;
                Prices.PriceChanged -= bp.Prices_PriceChanged;
            }
            Blueprints.Clear();
            RecalculateMaterials();
        }

        /// <summary>
        /// Sums every blueprint's materials per run, with its waste (halves rounded up), times its runs.
        /// </summary>
        public void RecalculateMaterials()
        {
            Dictionary<short, long> amounts = new Dictionary<short, long>();
            foreach (Blueprint bp in Blueprints)
            {
                // The waste factor shrinks as 1 / (1 + ME) and grows as 1 - ME below zero.
                double waste = bp.Waste / 100.0 * (bp.MELevel >= 0 ? 1.0 / (1 + bp.MELevel) : 1 - bp.MELevel);
                foreach (KeyValuePair<short, long> mat in bp.BaseMaterials)
                {
                    long sum;
                    amounts.TryGetValue(mat.Key, out sum);
                    amounts[mat.Key] = sum + bp.Runs * (mat.Value + (long)Math.Round(mat.Value * waste, MidpointRounding.AwayFromZero));
                }
            }

            foreach (short typeID in Materials.Keys.Except(amounts.Keys).ToList())
            {
                Materials[typeID].ParentCollection = null;
                Prices.PriceChanged -= Materials[typeID].Prices_PriceChanged;
                Materials.Remove(typeID);
            }

            foreach (KeyValuePair<short, long> a in amounts)
            {
                if (Materials.ContainsKey(a.Key))
                    Materials[a.Key].AdjustedAmount = a.Value;
                else
                    Materials.Add(a.Key, new Material(a.Key, a.Value) { ParentCollection = this });
            }

            RaiseUpdatedEvent();
        }

        public void RaiseUpdatedEvent()
        {
            if (Updated != null)
                Updated(this, EventArgs.Empty);
        }
    }
}
