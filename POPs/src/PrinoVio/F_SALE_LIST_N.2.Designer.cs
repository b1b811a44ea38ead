using ZENMETOR;
using ZENMETOR.Util;

namespace PrinoVio
{
}
