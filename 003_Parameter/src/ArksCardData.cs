// The player's ARKS card is the profile reply's UserProfile (GetUserProfile).
global using ArksCardData = Talreria.Common.O.Response.UserProfile;
