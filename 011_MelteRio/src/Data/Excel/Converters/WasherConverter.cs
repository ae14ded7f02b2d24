using Common.Data.Input;
using MelteRio.Data.Files;

namespace MelteRio.Data.Excel.Converters
{
}
