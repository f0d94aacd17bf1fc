using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json;

namespace ElsaFen.LibInternal.Basics.BearingDatabase.Model
{
    /// <summary>
    /// DataMember names set the snake_case keys for DataContract serialization. Newtonsoft honours
    /// the same attributes in ToJson.
    /// </summary>
    [DataContract]
    public class BearingContainer : System.IEquatable<BearingContainer>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BearingContainer" /> class.
        /// </summary>
        /// <param name="designation">designation (required).</param>
        /// <param name="manufacturer">manufacturer (required).</param>
        /// <param name="unitFrequencies">unitFrequencies (required).</param>
        /// <param name="bpffo">bpffo (required).</param>
        /// <param name="bpffi">bpffi (required).</param>
        /// <param name="bsff">bsff (required).</param>
        /// <param name="rpffb">rpffb (required).</param>
        /// <param name="ftffI">ftffI (required).</param>
        /// <param name="ftffO">ftffO (required).</param>
        /// <param name="dBore">dBore (required).</param>
        /// <param name="dOutside">dOutside (required).</param>
        /// <param name="width">width (required).</param>
        /// <param name="genuine">genuine (required) (default to false).</param>
        /// <param name="modifiedBy">modifiedBy.</param>
        /// <param name="modifiedAt">modifiedAt.</param>
        public BearingContainer(string designation = default(string), string manufacturer = default(string), string unitFrequencies = default(string), double bpffo = default(double), double bpffi = default(double), double bsff = default(double), double rpffb = default(double), double ftffI = default(double), double ftffO = default(double), double dBore = default(double), double dOutside = default(double), double width = default(double), bool genuine = default(bool), string modifiedBy = default(string), string modifiedAt = default(string))
        {
            // Every parameter is optional. The "required" in the parameter docs is not enforced
            // here, so missing values stay null, 0 or false.
            this.Designation = designation;
            this.Manufacturer = manufacturer;
            this.UnitFrequencies = unitFrequencies;
            this.Bpffo = bpffo;
            this.Bpffi = bpffi;
            this.Bsff = bsff;
            this.Rpffb = rpffb;
            this.FtffI = ftffI;
            this.FtffO = ftffO;
            this.DBore = dBore;
            this.DOutside = dOutside;
            this.Width = width;
            this.Genuine = genuine;
            this.ModifiedBy = modifiedBy;
            this.ModifiedAt = modifiedAt;
        }

        /// <summary>
        /// Gets or Sets Designation
        /// </summary>
        [DataMember(Name = "designation")]
        public string Designation { get; set; }

        /// <summary>
        /// Gets or Sets Manufacturer
        /// </summary>
        [DataMember(Name = "manufacturer")]
        public string Manufacturer { get; set; }

        /// <summary>
        /// Gets or Sets UnitFrequencies
        /// </summary>
        [DataMember(Name = "unit_frequencies")]
        public string UnitFrequencies { get; set; }

        /// <summary>
        /// Gets or Sets Bpffo
        /// </summary>
        [DataMember(Name = "bpffo")]
        public double Bpffo { get; set; }

        /// <summary>
        /// Gets or Sets Bpffi
        /// </summary>
        [DataMember(Name = "bpffi")]
        public double Bpffi { get; set; }

        /// <summary>
        /// Gets or Sets Bsff
        /// </summary>
        [DataMember(Name = "bsff")]
        public double Bsff { get; set; }

        /// <summary>
        /// Gets or Sets Rpffb
        /// </summary>
        [DataMember(Name = "rpffb")]
        public double Rpffb { get; set; }

        /// <summary>
        /// Gets or Sets FtffI
        /// </summary>
        [DataMember(Name = "ftff_i")]
        public double FtffI { get; set; }

        /// <summary>
        /// Gets or Sets FtffO
        /// </summary>
        [DataMember(Name = "ftff_o")]
        public double FtffO { get; set; }

        /// <summary>
        /// Gets or Sets DBore
        /// </summary>
        [DataMember(Name = "d_bore")]
        public double DBore { get; set; }

        /// <summary>
        /// Gets or Sets DOutside
        /// </summary>
        [DataMember(Name = "d_outside")]
        public double DOutside { get; set; }

        /// <summary>
        /// Gets or Sets Width
        /// </summary>
        [DataMember(Name = "width")]
        public double Width { get; set; }

        /// <summary>
        /// Gets or Sets Genuine
        /// </summary>
        [DataMember(Name = "genuine")]
        public bool Genuine { get; set; }

        /// <summary>
        /// Gets or Sets ModifiedBy
        /// </summary>
        [DataMember(Name = "modified_by")]
        public string ModifiedBy { get; set; }

        /// <summary>
        /// Gets or Sets ModifiedAt
        /// </summary>
        [DataMember(Name = "modified_at")]
        public string ModifiedAt { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class BearingContainer {\n");
            sb.Append("  Designation: ").Append(Designation).Append("\n");
            sb.Append("  Manufacturer: ").Append(Manufacturer).Append("\n");
            sb.Append("  UnitFrequencies: ").Append(UnitFrequencies).Append("\n");
            // Append(double) formats with the current culture, so the decimal separator in this
            // text can differ between machines.
            sb.Append("  Bpffo: ").Append(Bpffo).Append("\n");
            sb.Append("  Bpffi: ").Append(Bpffi).Append("\n");
            sb.Append("  Bsff: ").Append(Bsff).Append("\n");
            sb.Append("  Rpffb: ").Append(Rpffb).Append("\n");
            sb.Append("  FtffI: ").Append(FtffI).Append("\n");
            sb.Append("  FtffO: ").Append(FtffO).Append("\n");
            sb.Append("  DBore: ").Append(DBore).Append("\n");
            sb.Append("  DOutside: ").Append(DOutside).Append("\n");
            sb.Append("  Width: ").Append(Width).Append("\n");
            sb.Append("  Genuine: ").Append(Genuine).Append("\n");
            sb.Append("  ModifiedBy: ").Append(ModifiedBy).Append("\n");
            sb.Append("  ModifiedAt: ").Append(ModifiedAt).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Indented JSON whose keys come from the DataMember names, e.g. "d_bore".
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Null, or an object that is not a BearingContainer, gives false.
            return this.Equals(input as BearingContainer);
        }

        /// <summary>
        /// Returns true if BearingContainer instances are equal
        /// </summary>
        /// <param name="input">Instance of BearingContainer to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(BearingContainer input)
        {
            if (input == null)
                return false;

            // Two null strings count as equal, and strings are compared ordinally. Doubles use ==,
            // so a NaN value never equals itself.
            return
                (
                    this.Designation == input.Designation ||
                    (this.Designation != null &&
                    this.Designation.Equals(input.Designation))
                ) && 
                (
                    this.Manufacturer == input.Manufacturer ||
                    (this.Manufacturer != null &&
                    this.Manufacturer.Equals(input.Manufacturer))
                ) && 
                (
                    this.UnitFrequencies == input.UnitFrequencies ||
                    (this.UnitFrequencies != null &&
                    this.UnitFrequencies.Equals(input.UnitFrequencies))
                ) && 
                (
                    this.Bpffo == input.Bpffo
                ) && 
                (
                    this.Bpffi == input.Bpffi
                ) && 
                (
                    this.Bsff == input.Bsff
                ) && 
                (
                    this.Rpffb == input.Rpffb
                ) && 
                (
                    this.FtffI == input.FtffI
                ) && 
                (
                    this.FtffO == input.FtffO
                ) && 
                (
                    this.DBore == input.DBore
                ) && 
                (
                    this.DOutside == input.DOutside
                ) && 
                (
                    this.Width == input.Width
                ) && 
                (
                    this.Genuine == input.Genuine
                ) && 
                (
                    this.ModifiedBy == input.ModifiedBy ||
                    (this.ModifiedBy != null &&
                    this.ModifiedBy.Equals(input.ModifiedBy))
                ) && 
                (
                    this.ModifiedAt == input.ModifiedAt ||
                    (this.ModifiedAt != null &&
                    this.ModifiedAt.Equals(input.ModifiedAt))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // Seed 41 and multiplier 59. Null strings are skipped rather than mixed in, so
                // equal objects always get the same hash.
                int hashCode = 41;
                if (this.Designation != null)
                    hashCode = hashCode * 59 + this.Designation.GetHashCode();
                if (this.Manufacturer != null)
                    hashCode = hashCode * 59 + this.Manufacturer.GetHashCode();
                if (this.UnitFrequencies != null)
                    hashCode = hashCode * 59 + this.UnitFrequencies.GetHashCode();
                hashCode = hashCode * 59 + this.Bpffo.GetHashCode();
                hashCode = hashCode * 59 + this.Bpffi.GetHashCode();
                hashCode = hashCode * 59 + this.Bsff.GetHashCode();
                hashCode = hashCode * 59 + this.Rpffb.GetHashCode();
                hashCode = hashCode * 59 + this.FtffI.GetHashCode();
                hashCode = hashCode * 59 + this.FtffO.GetHashCode();
                hashCode = hashCode * 59 + this.DBore.GetHashCode();
                hashCode = hashCode * 59 + this.DOutside.GetHashCode();
                hashCode = hashCode * 59 + this.Width.GetHashCode();
                hashCode = hashCode * 59 + this.Genuine.GetHashCode();
                if (this.ModifiedBy != null)
                    hashCode = hashCode * 59 + this.ModifiedBy.GetHashCode();
                if (this.ModifiedAt != null)
                    hashCode = hashCode * 59 + this.ModifiedAt.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No rules are checked, so validation always passes.
            yield break;
        }
    }
}
