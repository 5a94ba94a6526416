/// <summary>
/// A view that shows one card; a null card empties it.
/// </summary>
public interface CardGroupInterface
{
    void SetCardGroupValue(CardInfo _card);
}
