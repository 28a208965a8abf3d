/*
 * Declares an empty base type for notices; it has no members.
 */
using Microsoft.Extensions.DependencyInjection;

namespace QuasaRio.BraraRia.Models.BaseModels;
public class BaseNotice
{

}
