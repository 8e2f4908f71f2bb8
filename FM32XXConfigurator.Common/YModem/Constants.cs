/*
 * YModem data block sizes of 128 and 1024 bytes, plus five extra bytes.
 */
namespace FM32XXConfigurator.Common.YModem
{
    public class Constants
    {
        public const int DATA_BLOCK_LENGTH_128 = 128;

        public const int DATA_BLOCK_LENGTH_1024 = 1024;

        public const int EXTRA_BYTES = 5;
    }
}
