namespace model_calvinia.Model
{
    /// <summary>
    /// Holds no data and has no key. EF Core would reject it as an entity unless it is configured
    /// as keyless.
    /// </summary>
    public class calvinia_hire
    {
        public calvinia_hire() {
           
        }
    }
}
