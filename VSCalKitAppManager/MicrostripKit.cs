namespace VSCalKitAppManager
{
    using System;
    using System.Runtime.Serialization;
    using System.Windows.Forms;
    using static VSCalKitAppManager.VSCalKitAccess;

    /// <summary>
    /// Cal Kit class containing information specific to the microstrip DUT fixture
    /// </summary>
    [Serializable]
    public class MicrostripKit : CalKit, IMicroStripKit
    {
        private VSConsts.MicrostripKitId kitId;
        private double stripWidth;
        private double substrateThickness;
        private double impedance;
        private double effectiveDielectric;
        /// <summary>
        /// Starts at 1 so a kit built with the parameterless constructor never holds a zero
        /// dielectric. This matches the clamp in the SubstrateDielectric setter.
        /// </summary>
        private double substrateDielectric = 1;

        /// <summary>
        /// Leaves width, thickness, impedance and effective dielectric at 0 and kitId at its
        /// default. Use the id constructor to get factory values.
        /// </summary>
        public MicrostripKit()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MicrostripKit"/> class for Deserialization.
        /// </summary>
        /// <param name="info">The serialization information.</param>
        /// <param name="context">The streaming context.</param>
        protected MicrostripKit(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            try
            {
                // Values are looked up by key, so the read order does not have to match the write
                // order. Every key must still be present, though.
                this.kitId = (VSConsts.MicrostripKitId)info.GetValue("KitId", typeof(VSConsts.MicrostripKitId));
                this.stripWidth = info.GetDouble("StripWidth");
                this.substrateThickness = info.GetDouble("SubstrateThickness");
                this.impedance = info.GetDouble("Impedance");
                this.substrateDielectric = info.GetDouble("SubstrateDielectric");
                this.effectiveDielectric = info.GetDouble("EffectiveDielectric");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same next time application is opened. Saved .ccf and Lightning files are not affected.", "Serialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw ex;
            }
        }

        /// <summary>
        /// Used to serialize microstrip cal kit data for derived class, and calls base class GetObjectDate()
        /// </summary>
        /// <param name="info">The serialization information</param>
        /// <param name="context">The streaming context</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            try
            {
                // The base class writes Label, SerialNumber and ModelStr first. The names below
                // must differ from those.
                base.GetObjectData(info, context);
                info.AddValue("KitId", this.kitId);
                info.AddValue("StripWidth", this.stripWidth);
                info.AddValue("SubstrateThickness", this.substrateThickness);
                info.AddValue("Impedance", this.impedance);
                info.AddValue("SubstrateDielectric", this.substrateDielectric);
                info.AddValue("EffectiveDielectric", this.effectiveDielectric);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Warning: Cal Kit data saved within application may not be the same as last time the application was closed. Saved .ccf and Lightning files are not affected.", "Deserialization Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw ex;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MicrostripKit"/> class with specific Microstrip kit from input id
        /// </summary>
        /// <param name="id">Microstrip enumerator selection from available kits, see <seealso cref="VSConsts.MicrostripKitId"/></param>
        public MicrostripKit(VSConsts.MicrostripKitId id)
        {
            // Assigns enum value as kits id
            this.kitId = id;

            // Assigns appropriate kit name
            this.Label = VSConsts.MicrostripKitName[(int)id];

            // default base impedance for microstrip DUT
            this.Impedance = 50;

            // creates kit information specific to microstrip DUT fixture
            this.creatMicrostripKit(id);
        }

        /// <summary>
        /// Assigns coefficient values specific to microstrip DUT fixture configuration
        /// </summary>
        /// <param name="id"><seealso cref="VSConsts.MicrostripKitId"/></param>
        private void creatMicrostripKit(VSConsts.MicrostripKitId id)
        {
            switch (id)
            {
                // MilKit10 settings - provide coefficient data for 10 mil substrate kit
                case VSConsts.MicrostripKitId.MilKit10:
                // Lengths are in meters. 0.000254 m is 10 mil, since 10 × 25.4 µm = 254 µm. In all
                // three mil kits the strip width is 0.94 × the thickness, for example 0.00023876 /
                // 0.000254 = 0.94.
                this.SubstrateThickness = 0.000254;
                this.StripWidth = 0.00023876;
                this.SubstrateDielectric = 9.96;
                this.EffectiveDielectric = 6.69;
                break;

                // MilKit15 settings - provide coefficient data for 15 mil substrate kit
                case VSConsts.MicrostripKitId.MilKit15:
                this.SubstrateThickness = 0.000381;
                this.StripWidth = 0.00035814;
                this.SubstrateDielectric = 9.96;
                this.EffectiveDielectric = 6.69;
                break;

                // MilKit25 settings - provide coefficient data for 25 mil substrate kit
                case VSConsts.MicrostripKitId.MilKit25:
                this.SubstrateThickness = 0.000635;
                this.StripWidth = 0.0005969;
                this.SubstrateDielectric = 9.96;
                this.EffectiveDielectric = 6.69;
                break;

                // all other microstrip kits - provide default, unintialized settings
                default:
                // 1 mm geometry with both dielectrics at 1 gives non-zero placeholder values for
                // kits that have no factory data.
                this.SubstrateThickness = 0.001;
                this.StripWidth = 0.001;
                this.SubstrateDielectric = 1;
                this.EffectiveDielectric = 1;
                break;
            }
        }

        /// <summary>
        /// Gets/sets microstrip kit's enum id
        /// </summary>
        public VSConsts.MicrostripKitId KitId
        {
            get { return this.kitId; }
            set { this.kitId = value; }
        }

        /// <summary>
        /// Gets/sets microstrip strip width in meters
        /// </summary>
        public double StripWidth
        {
            get
            {
                return this.stripWidth;
            }

            set
            {
                try
                {
                    this.stripWidth = value;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Gets/sets microstrip substrate thickness in meters
        /// </summary>
        public double SubstrateThickness
        {
            get
            {
                return this.substrateThickness;
            }

            set
            {
                try
                {
                    this.substrateThickness = value;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Gets/sets microstrip impedance in ohms
        /// </summary>
        public double Impedance
        {
            get
            {
                return this.impedance;
            }

            set
            {
                try
                {
                    this.impedance = value;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Gets/sets microstrip substrate dielectric constant coefficient
        /// </summary>
        public double SubstrateDielectric
        {
            get
            {
                return this.substrateDielectric;
            }

            set
            {
                try
                {
                    // Zero or negative input is stored as 1, so the dielectric is always positive.
                    // No exception is raised for such input.
                    if (value <= 0)
                    {
                        this.substrateDielectric = 1;
                    }
                    else
                    {
                        this.substrateDielectric = value;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Gets/sets microstrip substrate effective dielectric constant coefficient
        /// </summary>
        public double EffectiveDielectric
        {
            get { return this.effectiveDielectric; }
            set { 
                try
                {
                    this.effectiveDielectric = value; 
                } 
                catch (Exception ex) 
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Restores all default coefficients
        /// </summary>
        public void RestoreFactoryCoef()
        {
            // This resets only thickness, width and both dielectrics. Impedance, label, serial
            // number and model string keep their current values, because only the id constructor
            // sets impedance and label.
            this.creatMicrostripKit(this.kitId);
        }
    }
}
