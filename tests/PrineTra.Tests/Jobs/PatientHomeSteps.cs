namespace PrineTra.Tests.Jobs
{
    /// <summary>
    /// The patient home and chat jobs run on the seed with the extra patients of PatientHomeSeed.json.
    /// </summary>
    public abstract class PatientHomeSteps : DeviceTest
    {
        protected const string Fernanda = "fernanda.paciente@example.com", FernandaPassword = "Fernanda#2024";
        protected const string Helena = "helena.paciente@example.com", HelenaPassword = "Helena#2024";
        protected const string Igor = "igor.paciente@example.com", IgorPassword = "Igor#2024";
        protected const string Julia = "julia.paciente@example.com", JuliaPassword = "Julia#2024";

        protected PatientHomeSteps() : base(seed => AddToSeed(seed, "PatientHomeSeed.json"))
        {
        }
    }
}
