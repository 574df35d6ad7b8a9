using System;
using System.Collections.Generic;

namespace TelbeVik
{
    /// <summary>
    /// One tyre size of the wheel shop; sizes are in metres, the height ratio a fraction.
    /// </summary>
    public class Wheel
    {
        private string _Name;
        private float _TyreWidth;
        private float _RimWidth;
        private float _HeightRatio;
        private float _RimHeight;

        public Wheel(string name, float tyreWidth, float rimWidth, float heightRatio, float rimHeight)
        {
            _Name = name;
            _TyreWidth = tyreWidth;
            _RimWidth = rimWidth;
            _HeightRatio = heightRatio;
            _RimHeight = rimHeight;
        }

        // The size name is what the combo boxes display, their value and the id a file saves.
        public string Name { get { return _Name; } }
        public string Id { get { return _Name; } }
        public string ItemValue { get { return _Name; } }
        public float TyreWidth { get { return _TyreWidth; } }
        public float RimWidth { get { return _RimWidth; } }
        public float HeightRatio { get { return _HeightRatio; } }
        public float RimHeight { get { return _RimHeight; } }

        public override string ToString()
        {
            return _Name;
        }
    }

    /// <summary>
    /// The wheel shop's catalog, kept sorted by size name: that is the order the shop lists.
    /// </summary>
    public class WheelBank
    {
        public SortedDictionary<string, Wheel> WheelIndex = new SortedDictionary<string, Wheel>(StringComparer.Ordinal);

        public void newWheel(string name, float tyreWidth, float rimWidth, float heightRatio, float rimHeight)
        {
            WheelIndex[name] = new Wheel(name, tyreWidth, rimWidth, heightRatio, rimHeight);
        }

        /// <summary>The wheel of that size name, or null when the catalog has none.</summary>
        public Wheel find(string name)
        {
            Wheel wheel;
            WheelIndex.TryGetValue(name, out wheel);
            return wheel;
        }
    }
}
