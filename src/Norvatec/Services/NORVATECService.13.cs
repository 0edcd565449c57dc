using Norvatec.Core.Extensions;
using Norvatec.Core.FmData;
using Norvatec.Core.Repositories;
using Norvatec.Core.Services;
using Norvatec.Core.ValueObjects.Console.Constants;
using Norvatec.Core.ValueObjects.Console.Constants.Shared;
using Norvatec.Core.ValueObjects.Console.CoreClasses;
using Norvatec.Core.ValueObjects.Console.DynamicTypes;
using Norvatec.Core.ValueObjects.Configuartion;
using Norvatec.Core.ValueObjects.Database;
using Norvatec.Core.ValueObjects.Database.Cache;
using Norvatec.Dal;
using Norvatec.Services.Extensions;

namespace Norvatec.Services
{
}
