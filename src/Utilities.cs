namespace PriteVio { public class Utilities {} }
