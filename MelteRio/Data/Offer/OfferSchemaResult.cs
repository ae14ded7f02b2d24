/*
 * Immutable pair of a schema and the X, Y values it is linked to.
 */
namespace MelteRio.Data.Offer
{
    public class OfferSchemaResult
    {
        public OfferSchemaResult(Schema schema, double x, double y)
        {
            Schema = schema;
            X = x;
            Y = y;
        }
        public Schema Schema { get; }
        public double X { get; }
        public double Y { get; }

        /// <summary>
        /// A null Schema prints as empty text, so schema null, X 1.5, Y 2 gives " (1.5,2) " in a
        /// culture that uses a dot.
        /// </summary>
        public override string ToString() => string.Format("{0} ({1},{2}) {3}", Schema?.Info, X, Y, Schema);
    }
}
