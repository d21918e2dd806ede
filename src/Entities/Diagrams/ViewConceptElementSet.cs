using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.Diagrams
{
  /// <summary>
  /// Defines the view concepts ViewConceptElements set and the related functions.
  /// </summary>
  public sealed class ViewConceptElementSet
  {
    /// <summary>
    /// Bit mask of ViewConceptElements values; 0 means the empty set.
    /// </summary>
    private int containsElements;

    /// <summary>Create a new view concept elements set.</summary>
    public ViewConceptElementSet()
    {
    }

    /// <summary>Initializes a new instance of the <see cref="ViewConceptElementSet"/>.</summary>
    /// <param name="containsElements">some view concept elements</param>
    private ViewConceptElementSet(int containsElements)
      : this()
    {
      this.containsElements = containsElements;
    }

    /// <summary>Add a view concept elements.</summary>
    /// <param name="viewConceptElements">view concept elements to add</param>
    public void Add(ViewConceptElements viewConceptElements)
    {
      // Adding is idempotent: OR-ing a flag that is already present changes nothing, and several
      // flags can be added in one call.
      containsElements |= (int)viewConceptElements;
    }

    /// <summary>Returns true if the set contains the view concepts element from the argument.</summary>
    /// <param name="viewConceptElements">view concept elements which is tested to be in following set</param>
    /// <returns>Returns true if the set contains the view concept element from the argument otherwise returns false</returns>
    public bool Contains(ViewConceptElements viewConceptElements)
    {
      // Every bit of the argument must be present. ViewConceptElements.None is therefore contained
      // in every set, including the empty one.
      if ((this.containsElements & (int)viewConceptElements) == (int)viewConceptElements)
      {
        return true;
      }

      return false;
    }

    /// <summary>Returns true if the passed set of view concepts contains exactly the view concepts of the argument.</summary>
    /// <param name="viewConceptElements">view concept elements which is tested to be in following set</param>
    /// <returns>Returns true if the set contains the view concept elements from the argument otherwise returns false</returns>
    public bool ContainsOnly(ViewConceptElements viewConceptElements)
    {
      // Exact equality: the set must hold these flags and no others.
      if (this.containsElements == (int)viewConceptElements)
      {
        return true;
      }

      return false;
    }

    /// <summary>Returns true if the set contains exactly the view concepts containined by the passed set of view concepts.
    /// </summary>
    /// <param name="viewConceptElements">view concept element set which is tested to be similar to following set</param>
    /// <returns>Returns true if the sets are similar otherwise returns false</returns>
    public bool ContainsOnly(ViewConceptElementSet viewConceptElements)
    {
      // A null argument converts to 0 here, so it matches only an empty set.
      if (this.containsElements == (int)viewConceptElements)
      {
        return true;
      }

      return false;
    }

    /// <summary>Returns true if the set contains all view concepts containe by the passed set of view concepts.
    /// </summary>
    /// <param name="viewConceptElements">view concept element set which is tested to be part of following set</param>
    /// <returns>Returns true if the set contains the view concept element set from the argument otherwise returns false</returns>
    public bool Contains(ViewConceptElementSet viewConceptElements)
    {
      // A null or empty argument is contained in every set, because x & 0 == 0.
      if ((this.containsElements & (int)viewConceptElements) == (int)viewConceptElements)
      {
        return true;
      }

      return false;
    }

    /// <summary>Returns true if the set is subset of the passed view concepts set.
    /// </summary>
    /// <param name="viewConceptElements">view concept element set which is tested to be similar to following set</param>
    /// <returns>Returns true if the set is subset of the view concepts set from the argument otherwise returns false</returns>
    public bool IsSubsetOf(ViewConceptElementSet viewConceptElements)
    {
      // OR-ing adds no new bits only when every bit of this set is already in the argument. For
      // example, 3 (atomic and composition) against 7 gives 7, so the result is true; an empty set
      // is a subset of anything.
      if ((this.containsElements | (int)viewConceptElements) == (int)viewConceptElements)
      {
        return true;
      }

      return false;
    }

    /// <summary>Returns true if the passed set intersects with the calling set (they have at least one common view
    /// concept element). These is a cummutative operation.</summary>
    /// <param name="viewConceptElements">view concept element set which is tested to be intersecting</param>
    /// <returns>Returns true if the set intersects the view concepts set from the argument otherwise returns false</returns>
    public bool Intersects(ViewConceptElementSet viewConceptElements)
    {
      // Needs at least one shared bit; two empty sets never intersect.
      if ((this.containsElements & (int)viewConceptElements) > 0)
      {
        return true;
      }

      return false;
    }

    /// <summary> Returns true if the set is empty (contains none of the view concepts). </summary>
    /// <returns>Returns true if the set is empty otherwise returns false</returns>
    public bool IsEmpty()
    {
      if (this.containsElements == 0)
      {
        return true;
      }

      return false;
    }

    #region static methods

    /// <summary>Defines an implicit conversion of <see cref="ViewConceptElementSet"/> to int.</summary>
    /// <param name="viewConceptElements">the view concepts element set to convert</param>
    /// <returns>converted view concepts element set of type int</returns>
    public static implicit operator int(ViewConceptElementSet viewConceptElements)
    {
      // A null set converts to 0, so every member that takes a set treats null as empty.
      if (viewConceptElements != null)
      {
        return viewConceptElements.containsElements;
      }

      return 0;
    }

    /// <summary>Defines an implicit conversion of int to <see cref="ViewConceptElementSet"/>.</summary>
    /// <param name="containsElements">the view concepts element set to convert</param>
    /// <returns>converted view concepts element set of type <see cref="ViewConceptElementSet"/></returns>
    public static implicit operator ViewConceptElementSet(int containsElements)
    {
      // Each conversion creates a new instance, and the bits are taken as given without being
      // checked against the enum.
      return new ViewConceptElementSet(containsElements);
    }

    #endregion
  }
}
