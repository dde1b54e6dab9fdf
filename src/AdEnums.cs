/// <summary>
/// Represents gender for passing targeting info in an ad request.
/// </summary>
public enum AdGender {
  /// <summary>
  /// Values run from 0 in declaration order, so default(AdGender) is UNKNOWN.
  /// </summary>
  UNKNOWN,
  MALE,
  FEMALE
}

/// <summary>
/// Represents the banner position on the horizontal axis.
/// </summary>
public enum AdHorizontalPosition {
  CENTER_HORIZONTAL,
  LEFT,
  RIGHT
}

/// <summary>
/// Represents a mockup ad banner (black or white).
/// </summary>
public enum AdMockupStyle {
  DARK,
  LIGHT
}

// Represents the month.
public enum AdMonth {
  /// <summary>
  /// JANUARY is 0 and DECEMBER is 11, one less than the calendar number.
  /// </summary>
  JANUARY,
  FEBRUARY,
  MARCH,
  APRIL,
  MAY,
  JUNE,
  JULY,
  AUGUST,
  SEPTEMBER,
  OCTOBER,
  NOVEMBER,
  DECEMBER
}

/// <summary>
/// Represents consistent device orientation.
/// </summary>
public enum AdOrientation {
  HORIZONTAL,
  VERTICAL
}

/// <summary>
/// Represents the size of a BannerView.
/// </summary>
public enum AdSize {
  BANNER,
  IAB_MRECT,
  IAB_BANNER,
  IAB_LEADERBOARD,
  SMART_BANNER
}

/// <summary>
/// Specifies a banner's position on screen.
/// </summary>
public enum AdVerticalPosition {
  /// <summary>
  /// CENTER_VERTICAL is 0, so an unset position is centred.
  /// </summary>
  CENTER_VERTICAL,
  TOP,
  BOTTOM
}
