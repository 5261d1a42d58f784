/*
 * One badge's progress as built by BadgePointsService. Remaining never goes below zero, and Earned
 * holds once CurrentValue reaches TargetValue.
 */
namespace BorsaTakip.MVC.ViewModels;

public class BadgeProgress
{
    public string BadgeType { get; set; } = "";
    public string BadgeName { get; set; } = "";
    public string Description { get; set; } = "";
    public int CurrentValue { get; set; }
    public int TargetValue { get; set; }
    public int Remaining { get; set; }
    public bool Earned { get; set; }
}
