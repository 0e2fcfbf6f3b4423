// Stand-in for the outside library Dravotra.Communs, which no registry serves: only the type that
// the Core names. No member of it is used here.
namespace Dravotra.Communs.Models.Dto.TableauxDeBord
{
    public class TableauDeBordReadData
    {
    }
}
