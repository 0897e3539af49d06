/*
 * Three color categories: font, fill and line.
 */
namespace caltevia.empower.Core.Contracts.Enums;

public enum ColorType {
  FontColors, 
  FillColors, 
  LineColors
}
