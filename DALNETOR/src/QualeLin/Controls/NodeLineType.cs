/*
 * Internal enum: None is 0, Straight is 1 and WithChildren is 2.
 */
namespace QualeLin.Controls
{
    enum NodeLineType
    {
        None,
        Straight,
        WithChildren
    }
}
